// Stand-in for the host framework (CSW), written for this module; see README.
using CSW.CSWSystem.Interfaces;

namespace CSW.CSWSystem;

public class S5GroupList : S5ListObject, IS5GroupList
{
}
