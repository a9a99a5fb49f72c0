// Stand-in for the maker's NnsTextBox control: a TextBox with the error flag NnsErrValue that the
// maker's control raised on input it rejected. This stand-in does the numeric box's part of that work:
// a typed character is taken only if it is a digit, a separator of the screen's values (/ in dates and
// year-months, : in times) or a control key (BackSpace and the like). It raises no flag of its own, so
// NnsErrValue stays false.
namespace NnsTextBox
{
	public class NnsTextBox : System.Windows.Forms.TextBox
	{
		public bool NnsErrValue;

		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '/' || e.KeyChar == ':' || char.IsControl(e.KeyChar));
			base.OnKeyPress(e);
		}
	}
}
