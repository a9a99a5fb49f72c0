// Stand-in for the maker's supplier master class clsSIIRE: the supplier table of the database
// stand-in, with the EOS fees (EOSTESU1 basic fee, EOSTESU2 fee per line).
using System;
using System.Data;
using com.wisdom.db;

namespace clsSIIRE
{
	public class mclsSIIRE : mclsMaster
	{
		public struct Data
		{
			public int mintKAISYA;
			public int mintCD;
			public string mstrNM;
			public int mintEOSTESU1;
			public decimal mdecEOSTESU2;
		}

		public int mintKAISYA;
		public Data[] mudtSIIRE;
		protected override string mstrTable { get { return "M_SIIRE"; } }
		protected override int mintCompany { get { return mintKAISYA; } }

		// mudtSIIRE[0] の会社・コードで仕入先を読む。無ければ false
		public bool fnc仕入先_get()
		{
			DataRow row = mclsDB.fncFind(mstrTable, mudtSIIRE[0].mintKAISYA, "CD", mudtSIIRE[0].mintCD);
			if (row == null) return false;
			mudtSIIRE[0].mstrNM = Convert.ToString(row["NM"]);
			mudtSIIRE[0].mintEOSTESU1 = Convert.ToInt32(row["EOSTESU1"]);
			mudtSIIRE[0].mdecEOSTESU2 = Convert.ToDecimal(row["EOSTESU2"]);
			return true;
		}
	}
}
