/*
 * Handles keyboard and focus-loss events for the From/To range text boxes on this search form. For
 * most items, pressing Enter or Tab in a From box copies its text into the matching To box, but
 * only when that item's mintCopyFlag in ModMT0214_Main.gudt項目Data is 1, and never for empty text.
 * Most items also skip a lone "0". The year-month boxes instead read the company's system record
 * and turn a year-month range into a date range, which they write into the date boxes. The last To
 * box gets a focus-loss check that fills in a default, keeps From not greater than To, and reports
 * the outcome through the form-level flags mblnERR_On and mblnChk_Cancel.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace MT0214
{
	public partial class mFrmMT0214 : Form
	{
		/// <summary>
		/// Runs when the last To box loses focus, which is where the validation step for the range
		/// pair ends up.
		/// </summary>
		private void txt30ダミー3To_LostFocus(System.Object sender, System.EventArgs e)
		{
			// Cleared first, so the flag only reflects errors found in this pass.
			mblnERR_On = false;
			// Records the form's active control at the moment focus leaves this box.
			mconCONTROL = this.ActiveControl;
			// Both operands are evaluated with the non-short-circuit `|`. If the cancel flag is
			// set or the box reports NnsErrValue, the whole check is skipped.
			if (mblnChk_Cancel | txt30ダミー3To.NnsErrValue) {
			} else {
				// The VB runtime comparison treats null as an empty string, so this tests for
				// empty text. An empty To is replaced with the item's mlngInitTo, and focus is
				// held here as an error.
				if (Operators.CompareString(txt30ダミー3To.Text, null, false) == 0) {
					txt30ダミー3To.Text = Conversions.ToString(ModMT0214_Main.gudt項目Data[C_ダミー3].mlngInitTo);
					txt30ダミー3To.Focus();
					mblnERR_On = true;
				}

				// The ordinal, case-sensitive text comparison still runs after an empty To has
				// been filled with its default. Because it compares text rather than numbers, it
				// orders equal-width values such as "0500" before "1000".
				if (Operators.CompareString(txt30ダミー3From.Text, txt30ダミー3To.Text, false) > 0) {
					var objCom = ModMT0214_Main.gobjCommDB;
					if (objCom.FncGET_MSG(16, 16)) {
						CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
					}
					// Both branches set mcntFPstrMsg before calling cntsubFP_Disp(5). A passing
					// check therefore replaces any earlier message with an empty one.
					CntFP.cntsubFP_Disp(5);
					txt30ダミー3To.Focus();
					mblnERR_On = true;
					objCom = null;
				}
				else {
					CntFP.mcntFPstrMsg = "";
					CntFP.cntsubFP_Disp(5);
				}

			}

			// Reset on every path, including the skipped one, so a cancel request only suppresses
			// a single check.
			mblnChk_Cancel = false;
		}
		/// <summary>
		/// `|` binds tighter than `&amp;&amp;`, so the copy needs copy flag 1 together with either
		/// Return or Tab.
		/// </summary>
		private void txt1日付From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[1].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				// Date and time copy any non-empty text. The From handlers below also refuse a
				// lone "0".
				if (Operators.CompareString(txt1日付From.Text, null, false) == 0) {
					return;
				}

				txt1日付To.Text = txt1日付From.Text;
			}
		}
		/// <summary>
		/// Same copy rule as the date box, for the time pair.
		/// </summary>
		private void txt2時間From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[2].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt2時間From.Text, null, false) == 0) {
					return;
				}

				txt2時間To.Text = txt2時間From.Text;
			}
		}
		private void txt3店舗From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[3].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt3店舗From.Text, null, false) == 0) {
					return;
				}
				// A From value of exactly "0" is not copied, so the To box keeps its current text.
				if (Operators.CompareString(txt3店舗From.Text, "0", false) == 0) {
					return;
				}

				txt3店舗To.Text = txt3店舗From.Text;
			}
		}
		private void txt4大分類From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[4].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt4大分類From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt4大分類From.Text, "0", false) == 0) {
					return;
				}

				txt4大分類To.Text = txt4大分類From.Text;
			}
		}
		private void txt5分類From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[5].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt5分類From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt5分類From.Text, "0", false) == 0) {
					return;
				}

				txt5分類To.Text = txt5分類From.Text;
			}
		}
		private void txt6部門From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[6].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt6部門From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt6部門From.Text, "0", false) == 0) {
					return;
				}

				txt6部門To.Text = txt6部門From.Text;
			}
		}
		private void txt7仕入From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[7].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt7仕入From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt7仕入From.Text, "0", false) == 0) {
					return;
				}

				txt7仕入To.Text = txt7仕入From.Text;
			}
		}
		private void txt8メーカーFrom_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[8].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt8メーカーFrom.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt8メーカーFrom.Text, "0", false) == 0) {
					return;
				}

				txt8メーカーTo.Text = txt8メーカーFrom.Text;
			}
		}
		private void txt9クラスFrom_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[9].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt9クラスFrom.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt9クラスFrom.Text, "0", false) == 0) {
					return;
				}

				txt9クラスTo.Text = txt9クラスFrom.Text;
			}
		}
		private void txt10商品From_KeyDown(Object sender, KeyEventArgs e)
		{
			// This handler and several below index gudt項目Data through named constants rather than
			// literal numbers, but the copy rule is the same as in the handlers above.
			if (ModMT0214_Main.gudt項目Data[C_商品].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt10商品From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt10商品From.Text, "0", false) == 0) {
					return;
				}

				txt10商品To.Text = txt10商品From.Text;
			}
		}
		private void txt11担当From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_担当].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt11担当From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt11担当From.Text, "0", false) == 0) {
					return;
				}

				txt11担当To.Text = txt11担当From.Text;
			}
		}
		private void txt12顧客From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_顧客].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt12顧客From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt12顧客From.Text, "0", false) == 0) {
					return;
				}

				txt12顧客To.Text = txt12顧客From.Text;
			}
		}
		private void txt13客層From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[13].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt13客層From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt13客層From.Text, "0", false) == 0) {
					return;
				}

				txt13客層To.Text = txt13客層From.Text;
			}
		}
		private void txt14酒級From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_酒級].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt14酒級From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt14酒級From.Text, "0", false) == 0) {
					return;
				}

				txt14酒級To.Text = txt14酒級From.Text;
			}
		}
		private void txt15レジ番号From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_レジ番号].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt15レジ番号From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt15レジ番号From.Text, "0", false) == 0) {
					return;
				}

				txt15レジ番号To.Text = txt15レジ番号From.Text;
			}
		}
		private void txt16棚番号From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[16].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt16棚番号From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt16棚番号From.Text, "0", false) == 0) {
					return;
				}

				txt16棚番号To.Text = txt16棚番号From.Text;
			}
		}
		private void txt17端末番号From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[17].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt17端末番号From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt17端末番号From.Text, "0", false) == 0) {
					return;
				}

				txt17端末番号To.Text = txt17端末番号From.Text;
			}
		}
		private void txt18区分From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_区分].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt18区分From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt18区分From.Text, "0", false) == 0) {
					return;
				}

				txt18区分To.Text = txt18区分From.Text;
			}
		}
		private void txt19振替区分From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_振替区分].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt19振替区分From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt19振替区分From.Text, "0", false) == 0) {
					return;
				}

				txt19振替区分To.Text = txt19振替区分From.Text;
			}
		}
		/// <summary>
		/// Same copy rule, for the From/To pair numbered 20.
		/// </summary>
		private void txt20伝票番号From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_伝票番号].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt20伝票番号From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt20伝票番号From.Text, "0", false) == 0) {
					return;
				}

				txt20伝票番号To.Text = txt20伝票番号From.Text;
			}
		}
		private void txt21特売From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_特売].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt21特売From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt21特売From.Text, "0", false) == 0) {
					return;
				}

				txt21特売To.Text = txt21特売From.Text;
			}
		}
		private void txt22委託From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_委託].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt22委託From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt22委託From.Text, "0", false) == 0) {
					return;
				}

				txt22委託To.Text = txt22委託From.Text;
			}
		}
		private void txt23移動先店舗From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_移動先店舗].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt23移動先店舗From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt23移動先店舗From.Text, "0", false) == 0) {
					return;
				}

				txt23移動先店舗To.Text = txt23移動先店舗From.Text;
			}
		}
		/// <summary>
		/// Performs the normal copy first. When this item's mintToTxtFlag is 0, it then turns the
		/// entered year-month into a date range on Enter or Tab.
		/// </summary>
		private void txt24年月From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_年月].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				// Combines the empty and "0" checks into one condition instead of early returns.
				// That way the code after this block still runs when nothing is copied.
				if (Operators.CompareString(txt24年月From.Text, null, false) != 0 && Operators.CompareString(txt24年月From.Text, "0", false) != 0) {
					txt24年月To.Text = txt24年月From.Text;
				}
			}

			if (ModMT0214_Main.gudt項目Data[C_年月].mintToTxtFlag == 0) {
				if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
					// Replaces the system array with a single record keyed by the configured
					// company. fncシステム_get then fills that record in.
					ModMT0214_Main.gobjSystm.mudtSYSTM = new clsSYSTM.mclsSYSTM.Data[1];
					ModMT0214_Main.gobjSystm.mudtSYSTM[0].mintKAISYA = ModMT0214_Main.gintIni会社;
					if (ModMT0214_Main.gobjSystm.fncシステム_get()) {
						int intWORK1, intWORK2;
						// Slashes are removed before parsing, so "YYYY/MM" becomes a six-digit
						// YYYYMM number. Text that fails to parse gives 0.
						int.TryParse(Strings.Replace(txt24年月From.Text.Trim(), "/", "", 1, -1, CompareMethod.Binary), out intWORK1);
						if (ModMT0214_Main.gudt項目Data[C_年月].mintToTxtFlag == 1) {
							int.TryParse(Strings.Replace(txt24年月To.Text.Trim(), "/", "", 1, -1, CompareMethod.Binary), out intWORK2);
						}
						else {
							int.TryParse(Strings.Replace(txt24年月From.Text.Trim(), "/", "", 1, -1, CompareMethod.Binary), out intWORK2);
						}

						// The start-of-period and closing values from the system record are loaded
						// before the range call, which reads them along with the start and end
						// year-month.
						ModMT0214_Main.g日付管理.mint期首 = ModMT0214_Main.gobjSystm.mudtSYSTM[0].mintHAJIME;
						ModMT0214_Main.g日付管理.mint締日 = ModMT0214_Main.gobjSystm.mudtSYSTM[0].mintSIME;
						ModMT0214_Main.g日付管理.mintStart年月度 = intWORK1;
						ModMT0214_Main.g日付管理.mintEnd年月度 = intWORK2;
						// On success, the range's start and end dates are formatted with
						// "0000/00/00", so 12345678 is shown as "1234/56/78". On failure, message
						// 15 is shown in a box titled "注意".
						if (ModMT0214_Main.g日付管理.Fnc年月範囲取得()) {
							txt1日付From.Text = Strings.Format(ModMT0214_Main.g日付管理.mintStart年日付, "0000/00/00");
							txt1日付To.Text = Strings.Format(ModMT0214_Main.g日付管理.mintEnd年日付, "0000/00/00");
						}
						else {
							var objCom = ModMT0214_Main.gobjCommDB;
							if (objCom.FncGET_MSG(15, 15)) {
								Interaction.MsgBox(objCom.mstrMsg_1, MsgBoxStyle.OkOnly, "注意");
							}
							objCom = null;
						}
					}

					// Runs even when the system lookup fails. It writes the date boxes again from
					// gobj日付管理, so its values are the ones left on screen.
					sub修正(txt24年月From.Text);
				}
			}
		}
		/// <summary>
		/// Uses the same year-month for both start and end, so the range covers a single period. It
		/// writes the month-based start and end dates into the date boxes.
		/// </summary>
		private void sub修正(string strWORK)
		{
			// `out` writes the parsed value straight into the range object's fields. A failed
			// parse stores 0.
			int.TryParse(Strings.Replace(strWORK, "/", "", 1, -1, CompareMethod.Binary), out ModMT0214_Main.gobj日付管理.mintStart年月度);
			int.TryParse(Strings.Replace(strWORK, "/", "", 1, -1, CompareMethod.Binary), out ModMT0214_Main.gobj日付管理.mintEnd年月度);
			ModMT0214_Main.gobj日付管理.Fnc年月範囲取得();
			// The return value of Fnc年月範囲取得 is not checked, so whatever the month date fields hold
			// is formatted and shown.
			txt1日付From.Text = Strings.Format(ModMT0214_Main.gobj日付管理.mintStart月日付, "0000/00/00");
			txt1日付To.Text = Strings.Format(ModMT0214_Main.gobj日付管理.mintEnd月日付, "0000/00/00");
			// Forces an immediate repaint, so the new dates appear while the key event is still
			// being handled.
			txt1日付From.Refresh();
			txt1日付To.Refresh();
		}
		/// <summary>
		/// Recomputes the date range whenever Enter or Tab is pressed in the To year-month box.
		/// Unlike the From handler, it always takes the end year-month from this box and does not
		/// check mintToTxtFlag.
		/// </summary>
		private void txt24年月To_KeyDown(Object sender, KeyEventArgs e)
		{
			// This handler does no From-to-To copy and does not call sub修正. The date boxes show
			// the year-based range only.
			if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				ModMT0214_Main.gobjSystm.mudtSYSTM = new clsSYSTM.mclsSYSTM.Data[1];
				ModMT0214_Main.gobjSystm.mudtSYSTM[0].mintKAISYA = ModMT0214_Main.gintIni会社;
				if (ModMT0214_Main.gobjSystm.fncシステム_get()) {
					int intWORK1, intWORK2;
					int.TryParse(Strings.Replace(txt24年月From.Text.Trim(), "/", "", 1, -1, CompareMethod.Binary), out intWORK1);
					int.TryParse(Strings.Replace(txt24年月To.Text.Trim(), "/", "", 1, -1, CompareMethod.Binary), out intWORK2);
					ModMT0214_Main.g日付管理.mint期首 = ModMT0214_Main.gobjSystm.mudtSYSTM[0].mintHAJIME;
					ModMT0214_Main.g日付管理.mint締日 = ModMT0214_Main.gobjSystm.mudtSYSTM[0].mintSIME;
					ModMT0214_Main.g日付管理.mintStart年月度 = intWORK1;
					ModMT0214_Main.g日付管理.mintEnd年月度 = intWORK2;
					if (ModMT0214_Main.g日付管理.Fnc年月範囲取得()) {
						txt1日付From.Text = Strings.Format(ModMT0214_Main.g日付管理.mintStart年日付, "0000/00/00");
						txt1日付To.Text = Strings.Format(ModMT0214_Main.g日付管理.mintEnd年日付, "0000/00/00");
					}
					else {
						var objCom = ModMT0214_Main.gobjCommDB;
						if (objCom.FncGET_MSG(15, 15)) {
							Interaction.MsgBox(objCom.mstrMsg_1, MsgBoxStyle.OkOnly, "注意");
						}
						objCom = null;
					}
				}
			}
		}
		/// <summary>
		/// Same copy rule, for the voucher date pair.
		/// </summary>
		private void txt25伝票日付From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_伝票日付].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt25伝票日付From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt25伝票日付From.Text, "0", false) == 0) {
					return;
				}

				txt25伝票日付To.Text = txt25伝票日付From.Text;
			}
		}
		/// <summary>
		/// Same copy rule, for the arrival date pair. No handler for this pair touches the date
		/// boxes.
		/// </summary>
		private void txt26入荷日付From_KeyDown(Object sender, KeyEventArgs e)
		{
			if (ModMT0214_Main.gudt項目Data[C_入荷日付].mintCopyFlag == 1 && e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				if (Operators.CompareString(txt26入荷日付From.Text, null, false) == 0) {
					return;
				}
				if (Operators.CompareString(txt26入荷日付From.Text, "0", false) == 0) {
					return;
				}

				txt26入荷日付To.Text = txt26入荷日付From.Text;
			}
		}
	}
}
