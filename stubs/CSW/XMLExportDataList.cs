// Stand-in for the host framework (CSW), written for this module; see README.
using System;
using CSW.CSWSystem.Interfaces;

namespace CSW.CSWSystem.Shared;

/// <summary>
/// The objects of one XML export definition.
/// </summary>
public class XMLExportDataList : S5ListObject, IXMLExportDataList
{
  public XMLExportDataList(Guid parentID)
  {
    ParentID = parentID;
    Open();
  }
}
