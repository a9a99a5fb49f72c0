/*
 * Reads a key=value settings file, fills the shared static fields that the MT0214 screens read,
 * and then starts the mFrmMT0214 form. Main must run subIni_Read before Application.Run, because
 * it creates the DataTables, master objects and helper forms that the form code uses straight
 * away. The database is opened with the DB path from the file while the settings are read. No
 * setting is validated beyond the conversion of numbers.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MT0214
{
	//ＥＯＳ手数料請求一覧表 (MT0214) の共通領域と起動
	public static class ModMT0214_Main
	{
		#region 構造体
		//画面項目定義
		public struct 項目Data
		{
			public int mintFlag;         //1:使用
			public int mintKey;          //項目番号
			public int mintPosX;
			public int mintPosY;
			public int mintCopyFlag;     //1:From→Toコピー
			public int mintToTxtFlag;    //1:To入力あり
			public long mlngInitFrom;
			public long mlngInitTo;
			public int mintHome;         //Homeキーで開くマスタ番号
			public int mintOrder;        //ソート順
			public string mstrName;      //項目名
		}

		//集計用
		public struct ItemData
		{
			public int intTenpo;
			public int intSiire;
			/// <summary>
			/// Count added per matching source row. The form sets it to 1 each time.
			/// </summary>
			public int intKensu;
			public string strTenpoNM;
			public string strSiireNM;
			/// <summary>
			/// Flat fee per shop and supplier pair. It is added once to SEIKYU.
			/// </summary>
			public int intEOSTESU1;
			/// <summary>
			/// Per-count fee. It is multiplied by KENSU to give GOUKEI.
			/// </summary>
			public decimal decEOSTESU2;
		}
		#endregion

		#region 共通領域
		/// <summary>
		/// Holds 61 entries, indexes 0 to 60. A From item n has its To counterpart at n + C_ダミー3 in
		/// the form code.
		/// </summary>
		public static 項目Data[] gudt項目Data;
		/// <summary>
		/// Maps combo slot number to item number. Slot 0 is never filled, so real slots start at 1
		/// and the array grows one entry per flagged item.
		/// </summary>
		public static int[] gudtKey項目;
		/// <summary>
		/// Shared scratch record, not one per row. A field that a lookup does not overwrite keeps
		/// the value from the previous row.
		/// </summary>
		public static ItemData gItemData;

		/// <summary>
		/// Aggregation result keyed by TENPO and SIIRE. Its columns are added by
		/// subMainDataTable_Set.
		/// </summary>
		public static DataTable gdbtMain;
		public static DataTable gdtbTenpo;
		public static DataTable gdtbDbnri;
		public static DataTable gdtbBunri;
		public static DataTable gdtbBumon;
		public static DataTable gdtbSiire;
		public static DataTable gdtbMaker;
		public static DataTable gdtbClass;
		public static DataTable gdtbTanto;
		public static DataTable gdtbRegmf;
		public static DataTable gdtbSname;
		/// <summary>
		/// Whichever master table fncGetTable chose last. Read it only after a return of intTable.
		/// </summary>
		public static DataTable gdtbTable;
		public static DataTable gDBTableM;
		public static DataTable gDBTableT;

		public static cTENPO.mclsTENPO gobjTenpo;
		public static cDBNRI.mclsDBNRI gobjDbnri;
		public static cBUNRI.mclsBUNRI gobjBunri;
		public static cBUMON.mclsBUMON gobjBumon;
		public static clsSIIRE.mclsSIIRE gobjSiire;
		public static cMAKER.mclsMAKER gobjMaker;
		public static cCLASS.mclsCLASS gobjClass;
		public static cTANTO.mclsTANTO gobjTanto;
		public static cREGMF.mclsREGMF gobjRegmf;
		public static cSNAME.mclsSNAME gobjSname;
		public static clsSYSTM.mclsSYSTM gobjSystm;
		public static clsCommDB.mclsCommDB gobjCommDB;
		public static com.wisdom.util.mcls日付管理 g日付管理;
		public static com.wisdom.util.mcls日付管理 gobj日付管理;
		public static cTANTO.mfrmPassWord gobjPassWord;
		public static Frmモニター明細.mFrmモニター明細 gFrmモニター明細;
		public static frmMASTER_GET.mfrmMASTER_GET gFrmMs_Get;
		public static com.wisdom.synorio.CntFP gcntFP;
		public static Frmモニター明細.udtPara基本[] gPara基本;
		public static Frmモニター明細.udtPara取得[] gpara取得M;
		public static Frmモニター明細.udtPara取得[] gpara取得T;

		public const string gstrPGMID = "MT0214";
		public static string gHeaderTitle = "ＥＯＳ手数料請求一覧表";
		public static int gintIni会社;
		public static long glngIni担当者;
		public static int gintIni担当Level;
		public static string gstrIniCSV_WRITE_PATH;
		public static string gstrIniCSV_WRITE_PATHLast;
		public static int gintIniCSV_WRITE_Last;
		public static string gstrIniPDF_PATH;
		public static string gstrIniXML_PATH;
		public static int gintSTART_Date;
		public static int gintSTART_Time;
		public static int gintRbnFlag;
		public static int gintPrintType;
		#endregion

		#region 起動
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			// The first command-line argument, if present, is the settings path. Otherwise
			// MT0214.ini next to the executable is used.
			subIni_Read(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MT0214.ini"));
			Application.Run(new mFrmMT0214());
		}

		//設定ファイル (キー=値) を読み、共通領域とオブジェクトを用意する
		public static void subIni_Read(string strIniFile)
		{
			// Relative paths in the file resolve against the settings file's folder, not the
			// working directory.
			string strDir = Path.GetDirectoryName(Path.GetFullPath(strIniFile));
			System.Collections.Generic.Dictionary<string, string> dicIni = new System.Collections.Generic.Dictionary<string, string>();
			foreach (string strLine in File.ReadAllLines(strIniFile))
			{
				int intPos = strLine.IndexOf('=');
				// A line without '=' or with '=' at position 0 is skipped, as is any line starting
				// with ';'. Only the first '=' splits, so values may contain '='. A later
				// duplicate key overwrites an earlier one.
				if (intPos > 0 && !strLine.StartsWith(";"))
				{
					dicIni[strLine.Substring(0, intPos).Trim()] = strLine.Substring(intPos + 1).Trim();
				}
			}
			// Indexing the dictionary throws KeyNotFoundException if a required key is missing. A
			// non-numeric value makes the Conversions call throw.
			gintIni会社 = Conversions.ToInteger(dicIni["KAISYA"]);
			glngIni担当者 = Conversions.ToLong(dicIni["TANTO"]);
			// Path.Combine returns the value unchanged when it is already an absolute path.
			gstrIniCSV_WRITE_PATH = Path.Combine(strDir, dicIni["CSV_WRITE_PATH"]);
			gstrIniCSV_WRITE_PATHLast = gstrIniCSV_WRITE_PATH;
			gintIniCSV_WRITE_Last = Conversions.ToInteger(dicIni["CSV_WRITE_Last"]);
			gstrIniPDF_PATH = Path.Combine(strDir, dicIni["PDF_PATH"]);
			gstrIniXML_PATH = Path.Combine(strDir, dicIni["XML"]);
			com.wisdom.db.mclsDB.subOpen(Path.Combine(strDir, dicIni["DB"]));

			//共通オブジェクト
			gudt項目Data = new 項目Data[61];
			gudtKey項目 = new int[1];
			gdbtMain = new DataTable("MAIN");
			gdtbTenpo = new DataTable("TENPO");
			gdtbDbnri = new DataTable("DBNRI");
			gdtbBunri = new DataTable("BUNRI");
			gdtbBumon = new DataTable("BUMON");
			gdtbSiire = new DataTable("SIIRE");
			gdtbMaker = new DataTable("MAKER");
			gdtbClass = new DataTable("CLASS");
			gdtbTanto = new DataTable("TANTO");
			gdtbRegmf = new DataTable("REGMF");
			gdtbSname = new DataTable("SNAME");
			gobjTenpo = new cTENPO.mclsTENPO();
			gobjDbnri = new cDBNRI.mclsDBNRI();
			gobjBunri = new cBUNRI.mclsBUNRI();
			gobjBumon = new cBUMON.mclsBUMON();
			gobjSiire = new clsSIIRE.mclsSIIRE();
			gobjMaker = new cMAKER.mclsMAKER();
			gobjClass = new cCLASS.mclsCLASS();
			gobjTanto = new cTANTO.mclsTANTO();
			gobjRegmf = new cREGMF.mclsREGMF();
			gobjSname = new cSNAME.mclsSNAME();
			gobjSystm = new clsSYSTM.mclsSYSTM();
			gobjCommDB = new clsCommDB.mclsCommDB();
			g日付管理 = new com.wisdom.util.mcls日付管理();
			gobj日付管理 = new com.wisdom.util.mcls日付管理();
			// Date and time are kept as plain integers. A leading zero is lost, so 09:30:15
			// becomes 93015.
			gintSTART_Date = Conversions.ToInteger(DateTime.Now.ToString("yyyyMMdd"));
			gintSTART_Time = Conversions.ToInteger(DateTime.Now.ToString("HHmmss"));
			gobjPassWord = new cTANTO.mfrmPassWord();
			gFrmモニター明細 = new Frmモニター明細.mFrmモニター明細();
			// Set only after the settings are read, so the detail form receives the company code
			// from the file.
			gFrmモニター明細.gintKaisya = gintIni会社;
			gFrmMs_Get = new frmMASTER_GET.mfrmMASTER_GET();
		}
		#endregion
	}
}
