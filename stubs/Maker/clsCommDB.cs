// Stand-in for the maker's common class clsCommDB: messages from the message table of the
// database stand-in, the save dialog for CSV/PDF output, and writing CSV lines (Shift_JIS).
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using com.wisdom.db;

namespace clsCommDB
{
	public class mclsCommDB
	{
		public string mstrMsg_1;
		public string mstrCSV_Write_Title;
		public string mstrCSV_Write_Path;
		public string mstrCSV_Write_Name;
		public string mstrCSV_Write_Filter;
		public string mstrCSV_Write_Filter_Chk;
		public string mstrCSV_Write_File_Name;
		public int mintCSV_Write_Status;

		// メッセージ番号 intFrom のメッセージを mstrMsg_1 へ
		public bool FncGET_MSG(int intFrom, int intTo)
		{
			DataRow row = mclsDB.fncFind("M_MSG", -1, "NO", intFrom);
			mstrMsg_1 = row == null ? "" : Convert.ToString(row["MSG"]);
			return row != null;
		}

		// 保存ダイアログ。0 選択 / 1 キャンセル / 2 開けない / 9 その他のエラー
		public void pfcCSV_Write_Main()
		{
			try
			{
				using (SaveFileDialog dlgSave = new SaveFileDialog())
				{
					dlgSave.Title = mstrCSV_Write_Title;
					dlgSave.InitialDirectory = Path.GetFullPath(string.IsNullOrEmpty(mstrCSV_Write_Path) ? "." : mstrCSV_Write_Path);
					dlgSave.FileName = mstrCSV_Write_Name;
					dlgSave.Filter = mstrCSV_Write_Filter;
					dlgSave.OverwritePrompt = false;
					if (dlgSave.ShowDialog() != DialogResult.OK)
					{
						mintCSV_Write_Status = 1;
						return;
					}
					string strFile = dlgSave.FileName;
					if (!strFile.EndsWith(mstrCSV_Write_Filter_Chk, StringComparison.OrdinalIgnoreCase))
					{
						strFile += mstrCSV_Write_Filter_Chk;
					}
					mstrCSV_Write_File_Name = strFile;
					mstrCSV_Write_Path = Path.GetDirectoryName(strFile);
				}
				try
				{
					using (new FileStream(mstrCSV_Write_File_Name, FileMode.OpenOrCreate, FileAccess.Write)) { }
					mintCSV_Write_Status = 0;
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
				{
					mintCSV_Write_Status = 2;
				}
			}
			catch (Exception)
			{
				mintCSV_Write_Status = 9;
			}
		}

		// 1 行書く (blnAppend false で新規作成)。書けたかどうかを返す
		public bool pfcCSV_Write_Item(string strID, bool blnAppend, string strLine)
		{
			try
			{
				using (StreamWriter sw = new StreamWriter(mstrCSV_Write_File_Name, blnAppend, Encoding.GetEncoding("shift_jis")))
				{
					sw.WriteLine(strLine);
				}
				return true;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return false;
			}
		}
	}
}
