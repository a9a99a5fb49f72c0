// Stand-in for the maker's system master class clsSYSTM: fiscal start month (HAJIME) and
// closing day (SIME) of a company, from the database stand-in.
using System;
using System.Data;
using com.wisdom.db;

namespace clsSYSTM
{
	public class mclsSYSTM
	{
		public struct Data
		{
			public int mintKAISYA;
			public int mintHAJIME;
			public int mintSIME;
		}

		public Data[] mudtSYSTM;

		public bool fncシステム_get()
		{
			foreach (DataRow row in mclsDB.fncSelect("M_SYSTM", mudtSYSTM[0].mintKAISYA))
			{
				mudtSYSTM[0].mintHAJIME = Convert.ToInt32(row["HAJIME"]);
				mudtSYSTM[0].mintSIME = Convert.ToInt32(row["SIME"]);
				return true;
			}
			return false;
		}
	}
}
