// Stand-in for the host framework (CSW), written for this module; see README.

namespace CSW.CSWSystem.Utilities;

public interface IObjectWithNotifyMessage
{
}
