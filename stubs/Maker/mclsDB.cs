// Stand-in for the maker's Oracle database: one DataSet XML file (read with DataSet.ReadXml),
// whose path the settings file names. Values are read as text and converted by the callers.
using System;
using System.Data;
using System.Linq;

namespace com.wisdom.db
{
	public static class mclsDB
	{
		private static DataSet mdsDB = new DataSet();

		public static void subOpen(string strPath)
		{
			mdsDB = new DataSet();
			mdsDB.ReadXml(strPath);
		}

		// 表の行 (会社の指定があればその会社の行だけ)。行の無い表は空
		public static DataRow[] fncSelect(string strTable, int intKaisya = -1)
		{
			DataTable dtbTable = mdsDB.Tables[strTable];
			if (dtbTable == null) return new DataRow[0];
			return dtbTable.Rows.Cast<DataRow>().Where(r => intKaisya < 0 || fncLng(r, "KAISYA") == intKaisya).ToArray();
		}

		// 会社の行のうち列 strColumn が lngValue の行 (無ければ null)
		public static DataRow fncFind(string strTable, int intKaisya, string strColumn, long lngValue)
		{
			return fncSelect(strTable, intKaisya).FirstOrDefault(r => fncLng(r, strColumn) == lngValue);
		}

		public static DataTable fncTable(string strTable)
		{
			return mdsDB.Tables[strTable] ?? new DataTable(strTable);
		}

		public static long fncLng(DataRow row, string strColumn)
		{
			return Convert.ToInt64(row[strColumn]);
		}
	}
}

namespace com.wisdom.db
{
	// マスタ共通: 会社のマスタ行を呼出し側の表 (CD, NM など) へ読込む
	public abstract class mclsMaster
	{
		protected abstract string mstrTable { get; }
		protected abstract int mintCompany { get; }

		public bool fncSQL_DataTable_Index_Get(ref DataTable dtbTable)
		{
			dtbTable.Rows.Clear();
			foreach (DataRow rowSrc in mclsDB.fncSelect(mstrTable, mintCompany))
			{
				DataRow rowNew = dtbTable.NewRow();
				foreach (DataColumn col in dtbTable.Columns)
				{
					rowNew[col] = rowSrc[col.ColumnName];
				}
				dtbTable.Rows.Add(rowNew);
			}
			return dtbTable.Rows.Count > 0;
		}
	}
}
