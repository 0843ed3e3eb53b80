// Stand-in for the host framework (CSW), written for this module; see README.
using CSW.CSWSystem.Interfaces;

namespace CSW.CSWSystem.Shared;

public class XMLExportList : S5ListObject, IXMLExportList
{
}
