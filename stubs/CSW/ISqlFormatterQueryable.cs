// Stand-in for the host framework (CSW), written for this module; see README.

namespace CSW.CSWSystem.Interfaces.Sql;

public interface ISqlFormatterQueryable
{
}
