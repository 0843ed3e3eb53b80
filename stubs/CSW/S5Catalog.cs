// Stand-in for the host framework (CSW), written for this module; see README.
using CSW.CSWSystem.Interfaces;

namespace CSW.CSWSystem;

public class S5Catalog : IS5Catalog, IS5BaseObject, IObjectInitializable
{
}
