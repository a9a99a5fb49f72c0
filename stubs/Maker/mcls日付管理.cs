// Stand-in for the maker's date-management class: the dates of the closing periods (締め期間)
// from one year-month to another, given the fiscal start month and the closing day.
using System;

namespace com.wisdom.util
{
	public class mcls日付管理
	{
		public int mint期首;          // 期首月
		public int mint締日;          // 締日 (0 または 28 以上は月末)
		public int mintStart年月度;   // yyyymm
		public int mintEnd年月度;     // yyyymm
		public int mintStart年日付;   // yyyymmdd
		public int mintEnd年日付;
		public int mintStart月日付;
		public int mintEnd月日付;

		// 開始年月度の締め期間の初日から終了年月度の締め期間の末日まで。
		// 年月が不正、終了が開始より前、年度をまたぐ場合は false
		public bool Fnc年月範囲取得()
		{
			int intStartM = mintStart年月度 % 100, intEndM = mintEnd年月度 % 100;
			if (intStartM < 1 || intStartM > 12 || intEndM < 1 || intEndM > 12 || mintStart年月度 < 100001 || mintEnd年月度 < mintStart年月度
				|| fnc年度(mintStart年月度) != fnc年度(mintEnd年月度))
			{
				return false;
			}
			DateTime dtmStart = fnc締日(mintStart年月度 / 100, intStartM, -1).AddDays(1);
			DateTime dtmEnd = fnc締日(mintEnd年月度 / 100, intEndM, 0);
			mintStart年日付 = mintStart月日付 = int.Parse(dtmStart.ToString("yyyyMMdd"));
			mintEnd年日付 = mintEnd月日付 = int.Parse(dtmEnd.ToString("yyyyMMdd"));
			return true;
		}

		private int fnc年度(int int年月)
		{
			return int年月 % 100 >= mint期首 ? int年月 / 100 : int年月 / 100 - 1;
		}

		// 年月から intAdd か月ずらした月の締日
		private DateTime fnc締日(int intYear, int intMonth, int intAdd)
		{
			DateTime dtmMonth = new DateTime(intYear, intMonth, 1).AddMonths(intAdd);
			if (mint締日 <= 0 || mint締日 >= 28)
			{
				return dtmMonth.AddMonths(1).AddDays(-1);
			}
			return dtmMonth.AddDays(mint締日 - 1);
		}
	}
}
