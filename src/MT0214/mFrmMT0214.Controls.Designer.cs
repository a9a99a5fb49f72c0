using System;
using System.Diagnostics;
using System.Windows.Forms;

using com.wisdom.util;
using com.wisdom.db;
using com.wisdom.synorio;
using cTENPO;
using cDBNRI;
using cBUNRI;
using cBUMON;
using cMAKER;
using cCLASS;
using cTANTO;
using cREGMF;
using cSNAME;

namespace MT0214
{
	public partial class mFrmMT0214 : System.Windows.Forms.Form
	{
        internal virtual System.Windows.Forms.Label lbl25伝票日付NmFrom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl25伝票日付NmFrom; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl25伝票日付NmFrom = value; }
        }

        internal virtual System.Windows.Forms.Label lbl26入荷日付NmFrom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl26入荷日付NmFrom; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl26入荷日付NmFrom = value; }
        }

        internal virtual System.Windows.Forms.Label lbl27発注日付NmFrom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl27発注日付NmFrom; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl27発注日付NmFrom = value; }
        }

        internal virtual System.Windows.Forms.Label lbl28ダミー1NmFrom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl28ダミー1NmFrom; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl28ダミー1NmFrom = value; }
        }

        internal virtual System.Windows.Forms.Label lbl29ダミー2NmFrom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl29ダミー2NmFrom; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl29ダミー2NmFrom = value; }
        }

        internal virtual System.Windows.Forms.Label lbl30ダミー3NmFrom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl30ダミー3NmFrom; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl30ダミー3NmFrom = value; }
        }

        internal virtual System.Windows.Forms.Label lbl21特売NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl21特売NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl21特売NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl22委託NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl22委託NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl22委託NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl23移動先店舗NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl23移動先店舗NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl23移動先店舗NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl24年月NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl24年月NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl24年月NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl25伝票日付NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl25伝票日付NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl25伝票日付NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl26入荷日付NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl26入荷日付NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl26入荷日付NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl27発注日付NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl27発注日付NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl27発注日付NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl28ダミー1NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl28ダミー1NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl28ダミー1NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl29ダミー2NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl29ダミー2NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl29ダミー2NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl30ダミー3NmTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl30ダミー3NmTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl30ダミー3NmTo = value; }
        }

        internal virtual System.Windows.Forms.Label lbl21特売Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl21特売Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl21特売Note = value; }
        }

        internal virtual System.Windows.Forms.Label lbl22委託Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl22委託Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl22委託Note = value; }
        }

        internal virtual System.Windows.Forms.Label lbl23移動先店舗Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl23移動先店舗Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl23移動先店舗Note = value; }
        }

        internal virtual System.Windows.Forms.Label lbl24年月Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl24年月Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl24年月Note = value; }
        }

        internal virtual System.Windows.Forms.Label lbl25伝票日付Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl25伝票日付Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl25伝票日付Note = value; }
        }

        internal virtual System.Windows.Forms.Label lbl26入荷日付Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl26入荷日付Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl26入荷日付Note = value; }
        }

        internal virtual System.Windows.Forms.Label lbl27発注日付Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl27発注日付Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl27発注日付Note = value; }
        }

        internal virtual System.Windows.Forms.Label lbl28ダミー1Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl28ダミー1Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl28ダミー1Note = value; }
        }

        internal virtual System.Windows.Forms.Label lbl29ダミー2Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl29ダミー2Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl29ダミー2Note = value; }
        }

        internal virtual System.Windows.Forms.Label lbl30ダミー3Note
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lbl30ダミー3Note; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lbl30ダミー3Note = value; }
        }

        internal virtual System.Windows.Forms.GroupBox gbxMain1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _gbxMain1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _gbxMain1 = value; }
        }

        internal virtual System.Windows.Forms.RadioButton rbn4_1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _rbn4_1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _rbn4_1 = value; }
        }

        internal virtual System.Windows.Forms.RadioButton rbn3_1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _rbn3_1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _rbn3_1 = value; }
        }

        internal virtual System.Windows.Forms.RadioButton rbn2_1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _rbn2_1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _rbn2_1 = value; }
        }

        internal virtual System.Windows.Forms.RadioButton rbn1_1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _rbn1_1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _rbn1_1 = value; }
        }

        internal virtual System.Windows.Forms.GroupBox gbxMain2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _gbxMain2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _gbxMain2 = value; }
        }

        internal virtual System.Windows.Forms.RadioButton rbn4_2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _rbn4_2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _rbn4_2 = value; }
        }

        internal virtual System.Windows.Forms.RadioButton rbn3_2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _rbn3_2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _rbn3_2 = value; }
        }

        internal virtual System.Windows.Forms.RadioButton rbn2_2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _rbn2_2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _rbn2_2 = value; }
        }

        internal virtual System.Windows.Forms.RadioButton rbn1_2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _rbn1_2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _rbn1_2 = value; }
        }

        internal virtual MonthCalendar mclMCalenderFrom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _mclMCalenderFrom; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_mclMCalenderFrom != null)
                {
                    _mclMCalenderFrom.DateSelected -= mclMCalenderFrom_DateSelected;
                }
                _mclMCalenderFrom = value;
                if (_mclMCalenderFrom != null)
                {
                    _mclMCalenderFrom.DateSelected += mclMCalenderFrom_DateSelected;
                }
            }
        }

        internal virtual MonthCalendar mclMCalenderTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _mclMCalenderTo; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_mclMCalenderTo != null)
                {
                    _mclMCalenderTo.DateSelected -= mclMCalenderTo_DateSelected;
                }
                _mclMCalenderTo = value;
                if (_mclMCalenderTo != null)
                {
                    _mclMCalenderTo.DateSelected += mclMCalenderTo_DateSelected;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox cboE9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE9; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE9 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS9; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS9 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboE10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE10; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE10 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS10; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS10 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS1 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboE3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE3; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE3 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS2 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS3; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS3 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboE1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE1 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboE4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE4; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE4 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboE2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE2; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE2 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS4; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS4 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS8; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS8 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboE5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE5; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE5 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboE8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE8; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE8 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS5; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS5 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS7; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS7 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboE6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE6; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE6 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboE7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboE7; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboE7 = value; }
        }

        internal virtual System.Windows.Forms.ComboBox cboS6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cboS6; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboS6 = value; }
        }

        private void mFrmMT0214_Load(object sender, EventArgs e)
        {

            //画面項目定義体(XML)を読込む
            subXml_画面定義_Read();
            //店舗コンボに値をセットする
            subGetTenpoNM();
            //大分類コンボに値をセットする
            subGetDbnriNM();
            //分類コンボに値をセットする
            subGetBunriNM();
            //部門コンボに値をセットする
            subGetBumonNM();
            //仕入先コンボに値をセットする
            subGetSiireNM();
            //メーカーコンボに値をセットする
            subGetMakerNM();
            //クラスコンボに値をセットする
            subGetClassNM();
            //担当者コンボに値をセットする
            subGetTantoNM();
            //レジコンボに値をセットする
            subGetRegmfNM();
            //データテーブルを作成し、コントロールにセット
            subMainDataTable_Set();
        }
    }
}
