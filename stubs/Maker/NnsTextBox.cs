// Stand-in for the maker's NnsTextBox control: a TextBox with the error flag NnsErrValue that the
// maker's control raised on input it rejected. This stand-in checks no input, so the flag stays false.
namespace NnsTextBox
{
	public class NnsTextBox : System.Windows.Forms.TextBox
	{
		public bool NnsErrValue;
	}
}
