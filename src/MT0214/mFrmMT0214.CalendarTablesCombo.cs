/*
 * Makes up part of the mFrmMT0214 form: calendar pop-ups and From→To copying for date items, the
 * small combo buttons that open master lists, the loading of master DataTables, and the
 * aggregation of gDBTableM rows into gdbtMain. The handlers talk through form fields rather than
 * return values. mintkey holds the item whose text box receives a picked date. mintcboNo holds the
 * last combo slot touched. intSaveLeft and intSaveSize hold a combo's bounds while its list is
 * open. The setup order matters: fnc検索項目数 must fill gudtKey項目 before subコンボボタン positions the
 * combos. The master tables must be loaded before a combo selection reads them.
 * subMainDataTable_Set must build gdbtMain's columns and key before subdtbData_To_dtbMain_Syori
 * adds rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MT0214
{
    public partial class mFrmMT0214
    {
        #region txt27発注日付From_KeyDown
        private void txt27発注日付From_KeyDown(System.Object eventSender, KeyEventArgs eventArgs)
        {
            // The copy happens only when the item's copy flag is 1 and the key is Return or Tab.
            if (ModMT0214_Main.gudt項目Data[C_発注日付].mintCopyFlag == 1 && (eventArgs.KeyCode == Keys.Return || eventArgs.KeyCode == Keys.Tab))
            {
                // An empty box or exactly "0" leaves the To box alone. The comparison is binary,
                // so "00" is still copied.
                if (!string.IsNullOrEmpty(txt27発注日付From.Text) && Strings.StrComp(txt27発注日付From.Text, "0", CompareMethod.Binary) != 0)
                {
                    txt27発注日付To.Text = txt27発注日付From.Text;
                }
            }
        }
        #endregion
        #region txt28ダミー1From_KeyDown
        private void txt28ダミー1From_KeyDown(System.Object eventSender, KeyEventArgs eventArgs)
        {
            // Item number 28 is indexed directly. The same rule applies as for the other From
            // boxes.
            if (ModMT0214_Main.gudt項目Data[28].mintCopyFlag == 1 && (eventArgs.KeyCode == Keys.Return || eventArgs.KeyCode == Keys.Tab))
            {
                if (!string.IsNullOrEmpty(txt28ダミー1From.Text) && Strings.StrComp(txt28ダミー1From.Text, "0", CompareMethod.Binary) != 0)
                {
                    txt28ダミー1To.Text = txt28ダミー1From.Text;
                }
            }
        }
        #endregion
        #region txt29ダミー2From_KeyDown
        private void txt29ダミー2From_KeyDown(System.Object eventSender, KeyEventArgs eventArgs)
        {
            if (ModMT0214_Main.gudt項目Data[C_ダミー2].mintCopyFlag == 1 && (eventArgs.KeyCode == Keys.Return || eventArgs.KeyCode == Keys.Tab))
            {
                if (!string.IsNullOrEmpty(txt29ダミー2From.Text) && Strings.StrComp(txt29ダミー2From.Text, "0", CompareMethod.Binary) != 0)
                {
                    txt29ダミー2To.Text = txt29ダミー2From.Text;
                }
            }
        }
        #endregion
        #region txt30ダミー3From_KeyDown
        private void txt30ダミー3From_KeyDown(System.Object eventSender, KeyEventArgs eventArgs)
        {
            if (ModMT0214_Main.gudt項目Data[C_ダミー3].mintCopyFlag == 1 && (eventArgs.KeyCode == Keys.Return || eventArgs.KeyCode == Keys.Tab))
            {
                if (!string.IsNullOrEmpty(txt30ダミー3From.Text) && Strings.StrComp(txt30ダミー3From.Text, "0", CompareMethod.Binary) != 0)
                {
                    txt30ダミー3To.Text = txt30ダミー3From.Text;
                }
            }
        }
        #endregion

        #region subHomeCalender
        /// <summary>
        /// The first focused box in this order wins. From boxes open the From calendar. To boxes 31
        /// and 54 to 57 open the To calendar, passing the From item whose row position places it.
        /// </summary>
        private void subHomeCalender()
        {
            //ファンクションキーIDに紐づくtextboxで判定をとる
            if (cntTextBox[1].Focused)
            {
                subCalender_show(intMode_S, 1, 1);
                mintkey = 1;
            }
            else if (cntTextBox[C_年月].Focused)
            {
                subCalender_show(intMode_S, 1, C_年月);
                mintkey = C_年月;
            }
            else if (cntTextBox[C_伝票日付].Focused)
            {
                subCalender_show(intMode_S, 1, C_伝票日付);
                mintkey = C_伝票日付;
            }
            else if (cntTextBox[C_入荷日付].Focused)
            {
                subCalender_show(intMode_S, 1, C_入荷日付);
                mintkey = C_入荷日付;
            }
            else if (cntTextBox[C_発注日付].Focused)
            {
                subCalender_show(intMode_S, 5, C_発注日付);
                mintkey = C_発注日付;
            }
            else if (cntTextBox[31].Focused)
            {
                // For the To side, the third argument is the From item. subCalender_show reads
                // that item's mintPosY, so the calendar lines up with the shared row.
                subCalender_show(intMode_E, 1, 1);
                mintkey = 31;
            }
            else if (cntTextBox[54].Focused)
            {
                subCalender_show(intMode_E, 1, C_年月);
                mintkey = 54;
            }
            else if (cntTextBox[55].Focused)
            {
                subCalender_show(intMode_E, 1, C_伝票日付);
                mintkey = 55;
            }
            else if (cntTextBox[56].Focused)
            {
                subCalender_show(intMode_E, 1, C_入荷日付);
                mintkey = 56;
            }
            else if (cntTextBox[57].Focused)
            {
                subCalender_show(intMode_E, 5, C_発注日付);
                mintkey = 57;
            }
        }
        #endregion

        #region subTextBox_DoubleClick
        /// <summary>
        /// The Tag holds an interleaved tag number, which fncChangeTagNo turns into the item index.
        /// mintkey is set first so that subCalender_close knows which box to fill.
        /// </summary>
        private void subTextBox_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
        {
            //ダブルクリックでカレンダー呼出
            int intTag = Convert.ToInt32(((TextBox)eventSender).Tag);
            int intIndex = fncChangeTagNo(intTag);
            mintkey = intIndex;

            switch (intIndex)
            {
                case 1:
                case C_年月:
                case C_伝票日付:
                case C_入荷日付:
                case C_発注日付:
                    subCalender_show(intMode_S, 0, intIndex);
                    break;


                // Here the To index itself is passed, unlike subHomeCalender. subCalender_show
                // then takes the row position from the matching From entry when needed.
                case 31:
                case 54:
                case 55:
                case 56:
                case 57:
                    subCalender_show(intMode_E, 0, intIndex);
                    break;
            }

        }
        #endregion
        #region subCalender_show
        /// <summary>
        /// The From calendar sits at a fixed X and at the item's row Y. The To calendar sits at its
        /// own fixed X, 6 pixels below the row.
        /// </summary>
        private void subCalender_show(int intMode, int intcboNo, int intIndex)
        {
            if (intMode == intMode_S)
            {
                mclMCalenderFrom.Visible = true;
                mclMCalenderFrom.Enabled = true;
                mclMCalenderFrom.SetBounds(C_CalendarX_From, ModMT0214_Main.gudt項目Data[intIndex].mintPosY, C_CalendarWidth, C_CalendarHeight);
                mclMCalenderFrom.BringToFront();
                mclMCalenderFrom.Focus();
            }
            else
            {
                //クレーム日付反映
                if (ModMT0214_Main.gudt項目Data[intIndex].mintPosY == 0)
                {
                    // A To entry with no position copies the Y of its From entry (index minus
                    // C_ダミー3). The value is stored back into gudt項目Data, so later calls reuse it.
                    ModMT0214_Main.gudt項目Data[intIndex].mintPosY = ModMT0214_Main.gudt項目Data[intIndex - C_ダミー3].mintPosY;
                }
                mclMCalenderTo.Visible = true;
                mclMCalenderTo.Enabled = true;
                mclMCalenderTo.SetBounds(C_CalendarX_To, ModMT0214_Main.gudt項目Data[intIndex].mintPosY + 6, C_CalendarWidth, C_CalendarHeight);
                mclMCalenderTo.BringToFront();
                mclMCalenderTo.Focus();
            }
        }
        #endregion
        #region mclMCalenderFrom_DateSelected
        /// <summary>
        /// The item comes from the combo slot last recorded in mintcboNo. When that slot maps to 0,
        /// subCalender_close falls back to mintkey.
        /// </summary>
        private void mclMCalenderFrom_DateSelected(System.Object eventSender, DateRangeEventArgs eventArgs)
        {
            subCalender_close(intMode_S, ModMT0214_Main.gudtKey項目[mintcboNo]);
        }
        #endregion
        #region mclMCalenderTo_DateSelected
        private void mclMCalenderTo_DateSelected(System.Object eventSender, DateRangeEventArgs eventArgs)
        {
            subCalender_close(intMode_E, ModMT0214_Main.gudtKey項目[mintcboNo]);
        }
        #endregion
        #region subCalender_close
        private void subCalender_close(int intMode, int intIndex)
        {
            if (intIndex == 0)
            {
                intIndex = mintkey;
            }
            if (intMode == intMode_S)
            {
                mclMCalenderFrom.Visible = false;
                mclMCalenderFrom.Enabled = false;

                // The 年月 item takes a year/month text and is handed to sub修正. Other From items
                // receive the VB string conversion of the selected date.
                if (mintkey == C_年月)
                {
                    cntTextBox[mintkey].Text = Strings.Format(mclMCalenderFrom.SelectionEnd, "yyyy/MM");
                    sub修正(cntTextBox[mintkey].Text);
                }
                else
                {
                    // ↓↓***** 20110110 カーソル不具合修正 ADD  START *****↓↓
                    cntTextBox[mintkey].Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(mclMCalenderFrom.SelectionEnd);
                    // ↑↑***** 20110110 カーソル不具合修正 ADD  END   *****↑↑
                }
                //カレンダーがタブオーダーで下になってしまうのでセット
                this.SelectNextControl(cntTextBox[mintkey], true, true, true, true);
            }
            else
            {
                mclMCalenderTo.Visible = false;
                mclMCalenderTo.Enabled = false;
                //ダブルクリック・Homeキーからは mintkey が既に To の番号 (31～60)
                int intTo = mintkey > C_ダミー3 ? mintkey : mintkey + C_ダミー3;
                // ↓↓***** 20110110 カーソル不具合修正 ADD  START *****↓↓
                cntTextBox[intTo].Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(mclMCalenderTo.SelectionEnd);
                // ↑↑***** 20110110 カーソル不具合修正 ADD  END   *****↑↑
                //カレンダーがタブオーダーで下になってしまうのでセット
                this.SelectNextControl(cntTextBox[intTo], true, true, true, true);
            }
        }
        #endregion
        #region fncChangeTagNo
        /// <summary>
        /// Tags interleave From and To boxes. Odd tags map to From items and even tags to To items.
        /// For example, tag 7 gives (7−1)/2+1 = 4, and tag 8 gives 8/2 + C_ダミー3, which is item 4's
        /// To index.
        /// </summary>
        private int fncChangeTagNo(int intTAG)
        {
            if (intTAG % 2 == 0)
            {
                return intTAG / 2 + C_ダミー3;
            }
            else
            {
                return (intTAG - 1) / 2 + 1;
            }

        }
        #endregion
        #region subMainDataTable_Set
        /// <summary>
        /// Clear removes rows only, and the columns are added again below. Adding a column name
        /// that already exists throws, so this can run once per table.
        /// </summary>
        private void subMainDataTable_Set()
        {

            ModMT0214_Main.gdbtMain.Clear();
            // ''主キー定義
            DataColumn[] subKey = new DataColumn[2];
            subKey[0] = ModMT0214_Main.gdbtMain.Columns.Add("TENPO", typeof(int));
            subKey[1] = ModMT0214_Main.gdbtMain.Columns.Add("SIIRE", typeof(int));
            ModMT0214_Main.gdbtMain.Columns["TENPO"].DefaultValue = 0;
            ModMT0214_Main.gdbtMain.Columns["SIIRE"].DefaultValue = 0;
            // The composite key lets subRowData_Syori find an existing shop and supplier row with
            // Rows.Find.
            ModMT0214_Main.gdbtMain.PrimaryKey = subKey;
            DataColumnCollection dt = ModMT0214_Main.gdbtMain.Columns;
            dt.Add("TENPONM", typeof(string));
            dt.Add("SIIRENM", typeof(string));
            dt.Add("S_DATE", typeof(int));
            dt.Add("EOSTESU1", typeof(int));
            // Defaults of 0 let subMain_Update add to KENSU and multiply the fees on a freshly
            // created row without meeting DBNull.
            dt.Add("EOSTESU2", typeof(int));
            dt.Add("KENSU", typeof(int));
            dt.Add("GOUKEI", typeof(int));
            dt.Add("SEIKYU", typeof(int));
            dt = null;

            DataTable dts = ModMT0214_Main.gdbtMain;
            dts.Columns["TENPONM"].DefaultValue = "";
            dts.Columns["SIIRENM"].DefaultValue = "";
            dts.Columns["S_DATE"].DefaultValue = 0;
            dts.Columns["EOSTESU1"].DefaultValue = 0;
            dts.Columns["EOSTESU2"].DefaultValue = 0;
            dts.Columns["KENSU"].DefaultValue = 0;
            dts.Columns["GOUKEI"].DefaultValue = 0;
            dts.Columns["SEIKYU"].DefaultValue = 0;

            dts = null;


        }
        #endregion
        #region subGetTenpoNM
        /// <summary>
        /// Builds a CD to NM table with CD as the primary key, for Rows.Find in subTableDataGet.
        /// The company code is set on the master object before its fetch fills the table by
        /// reference. Like the other loaders, it adds columns and so can run only once per table.
        /// </summary>
        private void subGetTenpoNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[1];

            subKey[0] = ModMT0214_Main.gdtbTenpo.Columns.Add("CD", typeof(Int32));
            ModMT0214_Main.gdtbTenpo.PrimaryKey = subKey;
            ModMT0214_Main.gdtbTenpo.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjTenpo.mintKAISYA = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjTenpo.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbTenpo);

        }
        #endregion

        #region subGetDbnriNM～subGetTantoNM
        private void subGetDbnriNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[1];

            subKey[0] = ModMT0214_Main.gdtbDbnri.Columns.Add("CD", typeof(Int32));
            ModMT0214_Main.gdtbDbnri.PrimaryKey = subKey;
            ModMT0214_Main.gdtbDbnri.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjDbnri.mintKAISYA = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjDbnri.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbDbnri);

        }



        private void subGetBunriNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[1];

            subKey[0] = ModMT0214_Main.gdtbBunri.Columns.Add("CD", typeof(Int32));
            ModMT0214_Main.gdtbBunri.PrimaryKey = subKey;
            ModMT0214_Main.gdtbBunri.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjBunri.mintKAISYA = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjBunri.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbBunri);

        }


        private void subGetBumonNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[1];

            subKey[0] = ModMT0214_Main.gdtbBumon.Columns.Add("CD", typeof(Int32));
            ModMT0214_Main.gdtbBumon.PrimaryKey = subKey;
            ModMT0214_Main.gdtbBumon.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjBumon.mintKaisya = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjBumon.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbBumon);

        }


        private void subGetSiireNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[1];

            subKey[0] = ModMT0214_Main.gdtbSiire.Columns.Add("CD", typeof(Int32));
            ModMT0214_Main.gdtbSiire.PrimaryKey = subKey;
            ModMT0214_Main.gdtbSiire.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjSiire.mintKAISYA = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjSiire.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbSiire);

        }


        private void subGetMakerNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[1];

            subKey[0] = ModMT0214_Main.gdtbMaker.Columns.Add("CD", typeof(Int32));
            ModMT0214_Main.gdtbMaker.PrimaryKey = subKey;
            ModMT0214_Main.gdtbMaker.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjMaker.mintKaisya = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjMaker.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbMaker);

        }


        private void subGetClassNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[1];

            subKey[0] = ModMT0214_Main.gdtbClass.Columns.Add("CD", typeof(Int32));
            ModMT0214_Main.gdtbClass.PrimaryKey = subKey;
            ModMT0214_Main.gdtbClass.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjClass.mintKaisya = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjClass.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbClass);

        }


        private void subGetTantoNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[1];

            // This table's key column is a string, unlike the others, so lookups in it must use
            // string codes.
            subKey[0] = ModMT0214_Main.gdtbTanto.Columns.Add("CD", typeof(string));
            ModMT0214_Main.gdtbTanto.PrimaryKey = subKey;
            ModMT0214_Main.gdtbTanto.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjTanto.mintKAISYA = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjTanto.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbTanto);

        }

        #endregion




        #region subGetRegmfNM
        private void subGetRegmfNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[2];

            //20100706 UPD 店舗をここに組み込む
            subKey[0] = ModMT0214_Main.gdtbRegmf.Columns.Add("TENPO", typeof(Int32));
            subKey[1] = ModMT0214_Main.gdtbRegmf.Columns.Add("CD", typeof(Int32));
            ModMT0214_Main.gdtbRegmf.PrimaryKey = subKey;
            ModMT0214_Main.gdtbRegmf.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjRegmf.mintKaisya = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjRegmf.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbRegmf);

        }
        #endregion

        #region subGetSnameNM
        private void subGetSnameNM()
        {

            DataColumn[] subKey;

            subKey = new DataColumn[2];

            // Two-part key: MAIN is Int32 and SUB is Int64.
            subKey[0] = ModMT0214_Main.gdtbSname.Columns.Add("MAIN", typeof(Int32));
            subKey[1] = ModMT0214_Main.gdtbSname.Columns.Add("SUB", typeof(Int64));
            ModMT0214_Main.gdtbSname.PrimaryKey = subKey;
            ModMT0214_Main.gdtbSname.Columns.Add("NM", typeof(string));

            ModMT0214_Main.gobjSname.mintKaisya = ModMT0214_Main.gintIni会社;

            ModMT0214_Main.gobjSname.fncSQL_DataTable_Index_Get(ref ModMT0214_Main.gdtbSname);

        }
        #endregion
        #region subdtbData_To_dtbMain_Syori
        private void subdtbData_To_dtbMain_Syori()
        {
            // Rows are processed in table order. The order changes only the order in which rows
            // are added to gdbtMain, not the totals.
            int RecCnt;

            //レコード順番に出力
            for (RecCnt = 0; RecCnt <= ModMT0214_Main.gDBTableM.Rows.Count - 1; RecCnt++)
            {
                subRowData_Syori(ModMT0214_Main.gDBTableM.Rows[RecCnt]);
            }
        }
        #endregion

        #region subRowData_Syori
        /// <summary>
        /// Each qualifying source row adds one count to its shop and supplier pair in gdbtMain. A
        /// new pair is inserted and an existing pair is updated in place.
        /// </summary>
        private void subRowData_Syori(DataRow DRow)
        {
            object[] subKey = new object[2];

            //↓***** 20111216 INS START FOR:売上高、売上原価 　
            //発注を除く
            //納品に関係なく数量が0
            if (Convert.ToInt32(DRow["HAHOU"]) == 1 && Convert.ToInt32(DRow["SIKOSU"]) != 0)
            {
                //↑***** 20111216 INS E N D FOR:売上高、売上原価 　

                ModMT0214_Main.gItemData.intTenpo = Convert.ToInt32(DRow["TENPO"]);
                ModMT0214_Main.gItemData.intSiire = Convert.ToInt32(DRow["SIIRE"]);

                //ダミーでは商品場合1本
                ModMT0214_Main.gItemData.intKensu = 1;

                subKey[0] = ModMT0214_Main.gItemData.intTenpo;
                subKey[1] = ModMT0214_Main.gItemData.intSiire;
                DataRow rowFind = ModMT0214_Main.gdbtMain.Rows.Find(subKey);

                // rowFind is null on this branch, and subMain_Insert builds its own row.
                if (rowFind == null)
                {
                    subMain_Insert(rowFind);
                }
                else
                {
                    subMain_Update(rowFind);
                }
            }
        }
        #endregion

        #region subTableDataGet
        /// <summary>
        /// Writes the shop name into gItemData. An unknown code takes the text of message 87 when
        /// FncGET_MSG returns true. Otherwise strTenpoNM keeps the previous row's name.
        /// </summary>
        private void subTableDataGet(int intCD)
        {
            object[] subKey = new object[1];
            subKey[0] = intCD;

            DataRow rowFind = ModMT0214_Main.gdtbTenpo.Rows.Find(subKey);

            if (rowFind == null)
            {
                if (ModMT0214_Main.gobjCommDB.FncGET_MSG(87, 87))
                {
                    ModMT0214_Main.gItemData.strTenpoNM = ModMT0214_Main.gobjCommDB.mstrMsg_1;
                }
            }
            else
            {
                ModMT0214_Main.gItemData.strTenpoNM = Convert.ToString(rowFind["NM"]);
            }
        }
        #endregion

        #region subMain_Insert
        private void subMain_Insert(DataRow rowFind)
        {
            // NewRow applies the column defaults, so KENSU starts at 0.
            DataRow insRow = ModMT0214_Main.gdbtMain.NewRow();

            // The lookups must run before the fee columns are set, because they refresh gItemData
            // for this pair.
            subTableDataGet(ModMT0214_Main.gItemData.intTenpo);
            subSIIRETableDataGet(ModMT0214_Main.gItemData.intSiire);
            insRow["TENPO"] = ModMT0214_Main.gItemData.intTenpo;
            insRow["TENPONM"] = ModMT0214_Main.gItemData.strTenpoNM;
            insRow["SIIRE"] = ModMT0214_Main.gItemData.intSiire;
            insRow["SIIRENM"] = ModMT0214_Main.gItemData.strSiireNM;
            insRow["EOSTESU1"] = ModMT0214_Main.gItemData.intEOSTESU1;
            //2010/09/27 No.297 整合性 QA表(得意先) 精査
            insRow["EOSTESU2"] = ModMT0214_Main.gItemData.decEOSTESU2;

            // The totals are computed on the detached row before Rows.Add. The key is absent
            // because Find returned null, so the add does not hit the primary key.
            subMain_Update(insRow);

            ModMT0214_Main.gdbtMain.Rows.Add(insRow);

        }
        #endregion
        #region subMain_Update
        /// <summary>
        /// Only KENSU accumulates, and GOUKEI and SEIKYU are recomputed from it each time. For
        /// example, with EOSTESU1 500 and EOSTESU2 30, the third row gives KENSU 3, GOUKEI 90 and
        /// SEIKYU 590.
        /// </summary>
        private void subMain_Update(DataRow rowFind)
        {
            rowFind["KENSU"] = Convert.ToDecimal(rowFind["KENSU"]) + ModMT0214_Main.gItemData.intKensu;
            rowFind["GOUKEI"] = Convert.ToDecimal(rowFind["EOSTESU2"]) * Convert.ToDecimal(rowFind["KENSU"]);
            // ↓↓***** 20110109 請求額計算不具合修正 ADD  START *****↓↓
            rowFind["SEIKYU"] = Convert.ToDecimal(rowFind["EOSTESU1"]) + Convert.ToDecimal(rowFind["GOUKEI"]);
            // ↑↑***** 20110109 請求額計算不具合修正 ADD  END   *****↑↑
        }
        #endregion

        #region subSIIRETableDataGet
        private void subSIIRETableDataGet(int intCD)
        {
            bool blnRtnCode;

            // A fresh one-element array holds the single request. objSiire is the same object as
            // gobjSiire, so fnc仕入先_get reads this element and writes its result back into it.
            ModMT0214_Main.gobjSiire.mudtSIIRE = new clsSIIRE.mclsSIIRE.Data[1];


            clsSIIRE.mclsSIIRE objSiire = ModMT0214_Main.gobjSiire;
            objSiire.mudtSIIRE[0].mintKAISYA = ModMT0214_Main.gintIni会社;

            objSiire.mudtSIIRE[0].mintCD = intCD;

            blnRtnCode = ModMT0214_Main.gobjSiire.fnc仕入先_get();
            if (blnRtnCode == true)
            {
                ModMT0214_Main.gItemData.strSiireNM = objSiire.mudtSIIRE[0].mstrNM;
                ModMT0214_Main.gItemData.intEOSTESU1 = objSiire.mudtSIIRE[0].mintEOSTESU1;
                ModMT0214_Main.gItemData.decEOSTESU2 = objSiire.mudtSIIRE[0].mdecEOSTESU2;

            }
            else
            {
                // On failure the fees are zeroed so the pair is still listed. The name becomes the
                // text of message 87 if it can be read, and otherwise stays empty.
                ModMT0214_Main.gItemData.strSiireNM = "";
                ModMT0214_Main.gItemData.intEOSTESU1 = 0;
                ModMT0214_Main.gItemData.decEOSTESU2 = 0;

                if (ModMT0214_Main.gobjCommDB.FncGET_MSG(87, 87))
                {
                    ModMT0214_Main.gItemData.strSiireNM = ModMT0214_Main.gobjCommDB.mstrMsg_1;
                }
            }
        }
        #endregion
        #region cboS_SelectedIndexChanged
        /// <summary>
        /// The Tag is the combo slot number, and gudtKey項目 turns it into the item number. Both are
        /// kept in form fields for later calendar and close handlers.
        /// </summary>
        private void cboS_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            int intTag = System.Convert.ToInt32(((ComboBox)eventSender).Tag);
            mintcboNo = intTag;
            mintkey = ModMT0214_Main.gudtKey項目[intTag];
            subSelectedIndexChanged(intMode_S, intTag, ModMT0214_Main.gudtKey項目[intTag]);
        }
        #endregion
        #region cboE_SelectedIndexChanged
        private void cboE_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            int intTag = System.Convert.ToInt32(((ComboBox)eventSender).Tag);
            mintcboNo = intTag;
            mintkey = ModMT0214_Main.gudtKey項目[intTag];
            subSelectedIndexChanged(intMode_E, intTag, ModMT0214_Main.gudtKey項目[intTag]);
        }
        #endregion
        #region subSelectedIndexChanged
        private void subSelectedIndexChanged(int intMode, int intcboNo, int intIndex)
        {
            DataRow DRow = null;
            // Only items backed by a master table react. Calendar and plain items leave the text
            // untouched.
            if (fncGetTable(intIndex, ref ModMT0214_Main.gdtbTable) == intTable)
            {
                if (intMode == intMode_S)
                {
                    // The chosen row is taken by position, so the combo's list must be in the same
                    // order as gdtbTable's rows.
                    DRow = ModMT0214_Main.gdtbTable.Rows[udt_cboS[intcboNo].SelectedIndex];
                    cntTextBox[intIndex].Text = Convert.ToString(DRow["CD"]);
                    cntlbl[intIndex].Text = DRow["NM"].ToString();
                }
                else
                {
                    DRow = ModMT0214_Main.gdtbTable.Rows[udt_cboE[intcboNo].SelectedIndex];
                    // The To side writes to the text box and label shifted by C_ダミー3.
                    cntTextBox[intIndex + C_ダミー3].Text = Convert.ToString(DRow["CD"]);
                    cntlbl[intIndex + C_ダミー3].Text = DRow["NM"].ToString();
                }
            }
        }
        #endregion
        #region cboS_DropDown
        private void cboS_DropDown(System.Object eventSender, System.EventArgs eventArgs)
        {
            int intTag = System.Convert.ToInt32(((ComboBox)eventSender).Tag);
            mintcboNo = intTag;
            subDropDown(intMode_S, intTag, ModMT0214_Main.gudtKey項目[intTag]);
        }
        #endregion
        #region cboE_DropDown
        private void cboE_DropDown(System.Object eventSender, System.EventArgs eventArgs)
        {
            int intTag = System.Convert.ToInt32(((ComboBox)eventSender).Tag);
            mintcboNo = intTag;
            subDropDown(intMode_E, intTag, ModMT0214_Main.gudtKey項目[intTag]);
        }
        #endregion
        #region subDropDown
        /// <summary>
        /// While the list is open, the combo is widened to the left edge of its text box, and its
        /// right edge stays where it was. For example, a combo at Left 300 and Width 20 with the
        /// text box at 150 becomes Left 150 and Width 170.
        /// </summary>
        private void subDropDown(int intMode, int intcboNo, int intIndex)
        {
            mintkey = ModMT0214_Main.gudtKey項目[intcboNo];
            if (intMode == intMode_S)
            {
                var cboS = udt_cboS[intcboNo];
                // The original bounds go into form fields shared by both sides, which
                // subDropDownClose restores. This works as long as only one list is open at a
                // time.
                intSaveLeft = cboS.Left;
                intSaveSize = cboS.Width;
                cboS.SetBounds(cntTextBox[intIndex].Left, cboS.Top, intSaveLeft - cntTextBox[intIndex].Left + cboS.Size.Width, cboS.Height);
                cboS.MaxDropDownItems = 10;

                // For date items, dropping the combo also opens the matching calendar.
                if (fncGetTable(intIndex, ref ModMT0214_Main.gdtbTable) == intCalender)
                {
                    subCalender_show(intMode_S, intcboNo, intIndex);
                }
            }
            else
            {
                var cboE = udt_cboE[intcboNo];
                intSaveLeft = cboE.Left;
                intSaveSize = cboE.Width;
                cboE.SetBounds(cntTextBox[intIndex + C_ダミー3].Left, cboE.Top, intSaveLeft - cntTextBox[intIndex + C_ダミー3].Left + cboE.Size.Width, cboE.Height);
                cboE.MaxDropDownItems = 10;

                if (fncGetTable(intIndex, ref ModMT0214_Main.gdtbTable) == intCalender)
                {
                    subCalender_show(intMode_E, intcboNo, intIndex);
                }
            }
        }
        #endregion
        #region cboS_DropDownClose
        private void cboS_DropDownClose(System.Object eventSender, System.EventArgs eventArgs)
        {
            int intTag = System.Convert.ToInt32(((ComboBox)eventSender).Tag);
            subDropDownClose(intMode_S, intTag, ModMT0214_Main.gudtKey項目[intTag]);
        }
        #endregion
        #region cboE_DropDownClose
        private void cboE_DropDownClose(System.Object eventSender, System.EventArgs eventArgs)
        {
            int intTag = System.Convert.ToInt32(((ComboBox)eventSender).Tag);
            subDropDownClose(intMode_E, intTag, ModMT0214_Main.gudtKey項目[intTag]);
        }
        #endregion
        #region subDropDownClose
        private void subDropDownClose(int intMode, int intcboNo, int intIndex)
        {
            //ドロップダウンリスト時、大きく表示したコントロールを元に戻す

            if (intMode == intMode_S)
            {
                var cboS = udt_cboS[intcboNo];
                cboS.SetBounds(intSaveLeft, cboS.Top, intSaveSize, cboS.Height);
                cboS.Refresh();
            }
            else
            {
                var cboE = udt_cboE[intcboNo];
                cboE.SetBounds(intSaveLeft, cboE.Top, intSaveSize, cboE.Height);
                cboE.Refresh();
            }
        }
        #endregion
        #region fncGetTable
        /// <summary>
        /// Returns intCalender, intTable or intNothing for an item number. dtbTable is assigned
        /// only on intTable, so a caller must check the result before using the table.
        /// </summary>
        private int fncGetTable(int intKey, ref DataTable dtbTable)
        {

            switch (intKey)
            {
                case 1:
                    //SJK_YMD:年月日
                    return intCalender;
                case C_年月:
                    //JIGETSU:時限月
                    return intCalender;

                case C_伝票日付:
                    //SJK_YMD:年月日
                    return intCalender;

                case C_入荷日付:
                    //NYUKA_YMD:年月日
                    return intCalender;

                case C_発注日付:
                    //HACYU_YMD:年月日
                    return intCalender;

                case 2:
                    return intNothing;
                case 3:
                // Item 3 and C_移動先店舗 both look up the shop table.
                case C_移動先店舗:
                    dtbTable = ModMT0214_Main.gdtbTenpo;
                    return intTable;
                case 4:
                    dtbTable = ModMT0214_Main.gdtbDbnri;
                    return intTable;
                case 5:
                    dtbTable = ModMT0214_Main.gdtbBunri;
                    return intTable;
                case 6:
                    dtbTable = ModMT0214_Main.gdtbBumon;
                    return intTable;
                case 7:
                    dtbTable = ModMT0214_Main.gdtbSiire;
                    return intTable;

                case 8:
                    dtbTable = ModMT0214_Main.gdtbMaker;
                    return intTable;

                case 9:
                    dtbTable = ModMT0214_Main.gdtbClass;
                    return intTable;
                case C_商品:
                    return intNothing;

                case C_担当:
                    dtbTable = ModMT0214_Main.gdtbTanto;
                    return intTable;

                case C_顧客:
                    return intNothing;
                case 13:
                case C_酒級:
                case 16:
                case 17:
                case C_区分:
                case C_振替区分:
                case C_伝票番号:
                case C_特売:
                case C_委託:
                case 28:
                case C_ダミー2:
                case C_ダミー3:
                    return intNothing;

                case C_レジ番号:
                    dtbTable = ModMT0214_Main.gdtbRegmf;
                    return intTable;


                // Any unlisted item number is treated as having no lookup.
                default:
                    return intNothing;
            }

        }
        #endregion
        #region fnc検索項目数
        /// <summary>
        /// Scans only the first half of the items (the From entries, 1 to mintMax_項目/2). For each
        /// entry with mintFlag 1, it appends the item's mintKey at the next combo slot. For
        /// example, if items 2 and 5 are flagged, gudtKey項目 becomes [0, key of 2, key of 5] and 2
        /// is returned.
        /// </summary>
        private int fnc検索項目数()
        {

            int intCnt = 1;
            int intKens = 0;
            //奇数カウント用
            // ↓↓***** 2011/11/17 課題No72対応 ADD START *****↓↓
            for (intCnt = 1; intCnt <= mintMax_項目 / 2; intCnt++)
            // ↑↑***** 2011/11/17 課題No72対応 ADD START *****↑↑
            {
                if (ModMT0214_Main.gudt項目Data[intCnt].mintFlag == 1)
                {
                    intKens = intKens + 1;
                    //非常用のGUDT項目Data.mintkey配列を拡張
                    Array.Resize<int>(ref ModMT0214_Main.gudtKey項目, intKens + 1);
                    //配列に検索項目順番に当たる項目コードをセット
                    ModMT0214_Main.gudtKey項目[intKens] = ModMT0214_Main.gudt項目Data[intCnt].mintKey;
                }
            }
            return intKens;

        }

        #endregion
        #region コンボボタン作成
        /// <summary>
        /// For each combo slot from 1 to the count returned by fnc検索項目数, this sets visibility,
        /// places both combos beside the item's row, and fills the list through subSetSource.
        /// udt_cboS and udt_cboE must hold at least intFlag_Count+1 entries.
        /// </summary>
        private void subコンボボタン(int intFlag_Count)
        {
            //'作成ボタン数
            //'作成ボタンタグ開始番号
            //'項目マスタキー番号
            int intCnt, intKey;
            const int C_Width = 20;

            intCnt = 0;

            // With no flagged items, no combo is touched.
            if (intFlag_Count == 0)
            {
                return;
            }
            var udt項目Data = ModMT0214_Main.gudt項目Data;
            for (intCnt = 1; intCnt <= intFlag_Count; intCnt++)
            {
                intKey = ModMT0214_Main.gudtKey項目[intCnt];
                subApparentCombo(intKey, intCnt);

                //追加想定で配列対応


                var cboS = udt_cboS[intCnt];
                cboS.Width = C_Width;
                // The From and To combos share the item's row Y and are offset from its X by their
                // own constants.
                cboS.Left = udt項目Data[intKey].mintPosX + C_Left_cboS;
                cboS.Top = udt項目Data[intKey].mintPosY;
                var cboE = udt_cboE[intCnt];
                cboE.Width = C_Width;
                cboE.Left = udt項目Data[intKey].mintPosX + C_Left_cboE;
                cboE.Top = udt項目Data[intKey].mintPosY;

                subSetSource(intKey, intCnt);
                //20110110 項目配置の変更。鉛筆部を見にくくなるので、寄せないで右側にコンボボタンを配置します。
            }
        }
        #endregion
        #region subApparentCombo
        /// <summary>
        /// A disabled text box hides both combos for the slot. The 年月 item never shows a To combo.
        /// </summary>
        private void subApparentCombo(int intKey, int intcboNo)
        {
            //非活性でコントロールを非表示にする

            if (!cntTextBox[intKey].Enabled)
            {
                udt_cboS[intcboNo].Visible = false;
                udt_cboE[intcboNo].Visible = false;
            }
            else
            {
                udt_cboS[intcboNo].Visible = true;
                if (intKey == C_年月)
                {
                    udt_cboE[intcboNo].Visible = false;
                }
                else
                {
                    udt_cboE[intcboNo].Visible = true;
                }
            }
        }
        #endregion
    }
}
