// Stand-ins for the maker's master classes (店舗, 大分類, 分類, 部門, メーカー, クラス, レジ, 名称):
// each reads its master table of the database stand-in for one company.
namespace cTENPO
{
	public class mclsTENPO : com.wisdom.db.mclsMaster
	{
		public int mintKAISYA;
		protected override string mstrTable { get { return "M_TENPO"; } }
		protected override int mintCompany { get { return mintKAISYA; } }
	}
}

namespace cDBNRI
{
	public class mclsDBNRI : com.wisdom.db.mclsMaster
	{
		public int mintKAISYA;
		protected override string mstrTable { get { return "M_DBNRI"; } }
		protected override int mintCompany { get { return mintKAISYA; } }
	}
}

namespace cBUNRI
{
	public class mclsBUNRI : com.wisdom.db.mclsMaster
	{
		public int mintKAISYA;
		protected override string mstrTable { get { return "M_BUNRI"; } }
		protected override int mintCompany { get { return mintKAISYA; } }
	}
}

namespace cBUMON
{
	public class mclsBUMON : com.wisdom.db.mclsMaster
	{
		public int mintKaisya;
		protected override string mstrTable { get { return "M_BUMON"; } }
		protected override int mintCompany { get { return mintKaisya; } }
	}
}

namespace cMAKER
{
	public class mclsMAKER : com.wisdom.db.mclsMaster
	{
		public int mintKaisya;
		protected override string mstrTable { get { return "M_MAKER"; } }
		protected override int mintCompany { get { return mintKaisya; } }
	}
}

namespace cCLASS
{
	public class mclsCLASS : com.wisdom.db.mclsMaster
	{
		public int mintKaisya;
		protected override string mstrTable { get { return "M_CLASS"; } }
		protected override int mintCompany { get { return mintKaisya; } }
	}
}

namespace cREGMF
{
	public class mclsREGMF : com.wisdom.db.mclsMaster
	{
		public int mintKaisya;
		protected override string mstrTable { get { return "M_REGMF"; } }
		protected override int mintCompany { get { return mintKaisya; } }
	}
}

namespace cSNAME
{
	public class mclsSNAME : com.wisdom.db.mclsMaster
	{
		public int mintKaisya;
		protected override string mstrTable { get { return "M_SNAME"; } }
		protected override int mintCompany { get { return mintKaisya; } }
	}
}
