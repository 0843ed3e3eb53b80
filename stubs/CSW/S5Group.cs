// Stand-in for the host framework (CSW), written for this module; see README.
using CSW.CSWSystem.Interfaces;

namespace CSW.CSWSystem;

public class S5Group : IS5Group, IS5BaseObject, IObjectInitializable
{
}
