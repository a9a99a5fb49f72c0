using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NnsTextBox;



namespace MT0214
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class mFrmMT0214 : System.Windows.Forms.Form
	{
		//Form は、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private NnsTextBox.NnsTextBox _txt20伝票番号To;
		private NnsTextBox.NnsTextBox txt20伝票番号To {
			[DebuggerNonUserCode()]
			get { return _txt20伝票番号To; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_txt20伝票番号To != null) {
					_txt20伝票番号To.LostFocus -= txt20伝票番号To_LostFocus;
				}
				_txt20伝票番号To = value;
				if (_txt20伝票番号To != null) {
					_txt20伝票番号To.LostFocus += txt20伝票番号To_LostFocus;
				}
			}
		}
		private NnsTextBox.NnsTextBox _txt20伝票番号From;
		private NnsTextBox.NnsTextBox txt20伝票番号From {
			[DebuggerNonUserCode()]
			get { return _txt20伝票番号From; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_txt20伝票番号From != null) {
					_txt20伝票番号From.KeyDown -= txt20伝票番号From_KeyDown;
					_txt20伝票番号From.LostFocus -= txt20伝票番号From_LostFocus;
				}
				_txt20伝票番号From = value;
				if (_txt20伝票番号From != null) {
					_txt20伝票番号From.KeyDown += txt20伝票番号From_KeyDown;
					_txt20伝票番号From.LostFocus += txt20伝票番号From_LostFocus;
				}
			}
		}
		private System.Windows.Forms.Label _lbl20伝票番号;
		internal virtual System.Windows.Forms.Label lbl20伝票番号 {
			[DebuggerNonUserCode()]
			get { return _lbl20伝票番号; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl20伝票番号 = value; }
		}
		private System.Windows.Forms.Label _lbl1日付NmFrom;
		internal virtual System.Windows.Forms.Label lbl1日付NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl1日付NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl1日付NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl2時間NmFrom;
		internal virtual System.Windows.Forms.Label lbl2時間NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl2時間NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl2時間NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl3店舗NmFrom;
		internal virtual System.Windows.Forms.Label lbl3店舗NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl3店舗NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl3店舗NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl4大分類NmFrom;
		internal virtual System.Windows.Forms.Label lbl4大分類NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl4大分類NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl4大分類NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl5分類NmFrom;
		internal virtual System.Windows.Forms.Label lbl5分類NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl5分類NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl5分類NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl8メーカーNmFrom;
		internal virtual System.Windows.Forms.Label lbl8メーカーNmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl8メーカーNmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl8メーカーNmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl7仕入NmFrom;
		internal virtual System.Windows.Forms.Label lbl7仕入NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl7仕入NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl7仕入NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl6部門NmFrom;
		internal virtual System.Windows.Forms.Label lbl6部門NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl6部門NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl6部門NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl9クラスNmFrom;
		internal virtual System.Windows.Forms.Label lbl9クラスNmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl9クラスNmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl9クラスNmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl10商品NmFrom;
		internal virtual System.Windows.Forms.Label lbl10商品NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl10商品NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl10商品NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl10商品NmTo;
		internal virtual System.Windows.Forms.Label lbl10商品NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl10商品NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl10商品NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl9クラスNmTo;
		internal virtual System.Windows.Forms.Label lbl9クラスNmTo {
			[DebuggerNonUserCode()]
			get { return _lbl9クラスNmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl9クラスNmTo = value; }
		}
		private System.Windows.Forms.Label _lbl8メーカーNmTo;
		internal virtual System.Windows.Forms.Label lbl8メーカーNmTo {
			[DebuggerNonUserCode()]
			get { return _lbl8メーカーNmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl8メーカーNmTo = value; }
		}
		private System.Windows.Forms.Label _lbl7仕入NmTo;
		internal virtual System.Windows.Forms.Label lbl7仕入NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl7仕入NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl7仕入NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl6部門NmTo;
		internal virtual System.Windows.Forms.Label lbl6部門NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl6部門NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl6部門NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl5分類NmTo;
		internal virtual System.Windows.Forms.Label lbl5分類NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl5分類NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl5分類NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl4大分類NmTo;
		internal virtual System.Windows.Forms.Label lbl4大分類NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl4大分類NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl4大分類NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl3店舗NmTo;
		internal virtual System.Windows.Forms.Label lbl3店舗NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl3店舗NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl3店舗NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl2時間NmTo;
		internal virtual System.Windows.Forms.Label lbl2時間NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl2時間NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl2時間NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl1日付NmTo;
		internal virtual System.Windows.Forms.Label lbl1日付NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl1日付NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl1日付NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl1日付Note;
		internal virtual System.Windows.Forms.Label lbl1日付Note {
			[DebuggerNonUserCode()]
			get { return _lbl1日付Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl1日付Note = value; }
		}
		private System.Windows.Forms.Label _lbl2時間Note;
		internal virtual System.Windows.Forms.Label lbl2時間Note {
			[DebuggerNonUserCode()]
			get { return _lbl2時間Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl2時間Note = value; }
		}
		private System.Windows.Forms.Label _lbl3店舗Note;
		internal virtual System.Windows.Forms.Label lbl3店舗Note {
			[DebuggerNonUserCode()]
			get { return _lbl3店舗Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl3店舗Note = value; }
		}
		private System.Windows.Forms.Label _lbl4大分類Note;
		internal virtual System.Windows.Forms.Label lbl4大分類Note {
			[DebuggerNonUserCode()]
			get { return _lbl4大分類Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl4大分類Note = value; }
		}
		private System.Windows.Forms.Label _lbl5分類Note;
		internal virtual System.Windows.Forms.Label lbl5分類Note {
			[DebuggerNonUserCode()]
			get { return _lbl5分類Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl5分類Note = value; }
		}
		private System.Windows.Forms.Label _lbl6部門Note;
		internal virtual System.Windows.Forms.Label lbl6部門Note {
			[DebuggerNonUserCode()]
			get { return _lbl6部門Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl6部門Note = value; }
		}
		private System.Windows.Forms.Label _lbl7仕入Note;
		internal virtual System.Windows.Forms.Label lbl7仕入Note {
			[DebuggerNonUserCode()]
			get { return _lbl7仕入Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl7仕入Note = value; }
		}
		private System.Windows.Forms.Label _lbl8メーカーNote;
		internal virtual System.Windows.Forms.Label lbl8メーカーNote {
			[DebuggerNonUserCode()]
			get { return _lbl8メーカーNote; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl8メーカーNote = value; }
		}
		private System.Windows.Forms.Label _lbl9クラスNote;
		internal virtual System.Windows.Forms.Label lbl9クラスNote {
			[DebuggerNonUserCode()]
			get { return _lbl9クラスNote; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl9クラスNote = value; }
		}
		private System.Windows.Forms.Label _lbl10商品Note;
		internal virtual System.Windows.Forms.Label lbl10商品Note {
			[DebuggerNonUserCode()]
			get { return _lbl10商品Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl10商品Note = value; }
		}
		private System.Windows.Forms.Label _lbl20伝票番号NmFrom;
		internal virtual System.Windows.Forms.Label lbl20伝票番号NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl20伝票番号NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl20伝票番号NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl19振替区分NmFrom;
		internal virtual System.Windows.Forms.Label lbl19振替区分NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl19振替区分NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl19振替区分NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl18区分NmFrom;
		internal virtual System.Windows.Forms.Label lbl18区分NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl18区分NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl18区分NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl17端末番号NmFrom;
		internal virtual System.Windows.Forms.Label lbl17端末番号NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl17端末番号NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl17端末番号NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl16棚番号NmFrom;
		internal virtual System.Windows.Forms.Label lbl16棚番号NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl16棚番号NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl16棚番号NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl15レジ番号NmFrom;
		internal virtual System.Windows.Forms.Label lbl15レジ番号NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl15レジ番号NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl15レジ番号NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl14酒級NmFrom;
		internal virtual System.Windows.Forms.Label lbl14酒級NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl14酒級NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl14酒級NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl13客層NmFrom;
		internal virtual System.Windows.Forms.Label lbl13客層NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl13客層NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl13客層NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl12顧客NmFrom;
		internal virtual System.Windows.Forms.Label lbl12顧客NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl12顧客NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl12顧客NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl11担当NmFrom;
		internal virtual System.Windows.Forms.Label lbl11担当NmFrom {
			[DebuggerNonUserCode()]
			get { return _lbl11担当NmFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl11担当NmFrom = value; }
		}
		private System.Windows.Forms.Label _lbl20伝票番号NmTo;
		internal virtual System.Windows.Forms.Label lbl20伝票番号NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl20伝票番号NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl20伝票番号NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl19振替区分NmTo;
		internal virtual System.Windows.Forms.Label lbl19振替区分NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl19振替区分NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl19振替区分NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl18区分NmTo;
		internal virtual System.Windows.Forms.Label lbl18区分NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl18区分NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl18区分NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl17端末番号NmTo;
		internal virtual System.Windows.Forms.Label lbl17端末番号NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl17端末番号NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl17端末番号NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl16棚番号NmTo;
		internal virtual System.Windows.Forms.Label lbl16棚番号NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl16棚番号NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl16棚番号NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl15レジ番号NmTo;
		internal virtual System.Windows.Forms.Label lbl15レジ番号NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl15レジ番号NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl15レジ番号NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl14酒級NmTo;
		internal virtual System.Windows.Forms.Label lbl14酒級NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl14酒級NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl14酒級NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl13客層NmTo;
		internal virtual System.Windows.Forms.Label lbl13客層NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl13客層NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl13客層NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl12顧客NmTo;
		internal virtual System.Windows.Forms.Label lbl12顧客NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl12顧客NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl12顧客NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl11担当NmTo;
		internal virtual System.Windows.Forms.Label lbl11担当NmTo {
			[DebuggerNonUserCode()]
			get { return _lbl11担当NmTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl11担当NmTo = value; }
		}
		private System.Windows.Forms.Label _lbl11担当Note;
		internal virtual System.Windows.Forms.Label lbl11担当Note {
			[DebuggerNonUserCode()]
			get { return _lbl11担当Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl11担当Note = value; }
		}
		private System.Windows.Forms.Label _lbl12顧客Note;
		internal virtual System.Windows.Forms.Label lbl12顧客Note {
			[DebuggerNonUserCode()]
			get { return _lbl12顧客Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl12顧客Note = value; }
		}
		private System.Windows.Forms.Label _lbl13客層Note;
		internal virtual System.Windows.Forms.Label lbl13客層Note {
			[DebuggerNonUserCode()]
			get { return _lbl13客層Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl13客層Note = value; }
		}
		private System.Windows.Forms.Label _lbl14酒級Note;
		internal virtual System.Windows.Forms.Label lbl14酒級Note {
			[DebuggerNonUserCode()]
			get { return _lbl14酒級Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl14酒級Note = value; }
		}
		private System.Windows.Forms.Label _lbl15レジ番号Note;
		internal virtual System.Windows.Forms.Label lbl15レジ番号Note {
			[DebuggerNonUserCode()]
			get { return _lbl15レジ番号Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl15レジ番号Note = value; }
		}
		private System.Windows.Forms.Label _lbl16棚番号Note;
		internal virtual System.Windows.Forms.Label lbl16棚番号Note {
			[DebuggerNonUserCode()]
			get { return _lbl16棚番号Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl16棚番号Note = value; }
		}
		private System.Windows.Forms.Label _lbl17端末番号Note;
		internal virtual System.Windows.Forms.Label lbl17端末番号Note {
			[DebuggerNonUserCode()]
			get { return _lbl17端末番号Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl17端末番号Note = value; }
		}
		private System.Windows.Forms.Label _lbl18区分Note;
		internal virtual System.Windows.Forms.Label lbl18区分Note {
			[DebuggerNonUserCode()]
			get { return _lbl18区分Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl18区分Note = value; }
		}
		private System.Windows.Forms.Label _lbl19振替区分Note;
		internal virtual System.Windows.Forms.Label lbl19振替区分Note {
			[DebuggerNonUserCode()]
			get { return _lbl19振替区分Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl19振替区分Note = value; }
		}
		private System.Windows.Forms.Label _lbl20伝票番号Note;
		internal virtual System.Windows.Forms.Label lbl20伝票番号Note {
			[DebuggerNonUserCode()]
			get { return _lbl20伝票番号Note; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl20伝票番号Note = value; }
		}
		private System.Windows.Forms.Label _lbl21特売;
		internal virtual System.Windows.Forms.Label lbl21特売 {
			[DebuggerNonUserCode()]
			get { return _lbl21特売; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl21特売 = value; }
		}
		private System.Windows.Forms.Label _lbl22委託;
		internal virtual System.Windows.Forms.Label lbl22委託 {
			[DebuggerNonUserCode()]
			get { return _lbl22委託; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl22委託 = value; }
		}
		private System.Windows.Forms.Label _lbl23移動先店舗;
		internal virtual System.Windows.Forms.Label lbl23移動先店舗 {
			[DebuggerNonUserCode()]
			get { return _lbl23移動先店舗; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl23移動先店舗 = value; }
		}
		private System.Windows.Forms.Label _lbl24年月;
		internal virtual System.Windows.Forms.Label lbl24年月 {
			[DebuggerNonUserCode()]
			get { return _lbl24年月; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl24年月 = value; }
		}
		private System.Windows.Forms.Label _lbl25伝票日付;
		internal virtual System.Windows.Forms.Label lbl25伝票日付 {
			[DebuggerNonUserCode()]
			get { return _lbl25伝票日付; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl25伝票日付 = value; }
		}
		private System.Windows.Forms.Label _lbl26入荷日付;
		internal virtual System.Windows.Forms.Label lbl26入荷日付 {
			[DebuggerNonUserCode()]
			get { return _lbl26入荷日付; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl26入荷日付 = value; }
		}
		private System.Windows.Forms.Label _lbl27発注日付;
		internal virtual System.Windows.Forms.Label lbl27発注日付 {
			[DebuggerNonUserCode()]
			get { return _lbl27発注日付; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _lbl27発注日付 = value; }
		}
	}
	
}
