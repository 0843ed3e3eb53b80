// Stand-in for the host framework (CSW), written for this module; see README.
using System;
using CSW.CSWSystem.Interfaces;

namespace CSW.CSWSystem.Shared;

/// <summary>
/// The objects of one XML import definition.
/// </summary>
public class XMLImportDataList : S5ListObject, IXMLImportDataList
{
  public XMLImportDataList(Guid parentID)
  {
    ParentID = parentID;
    Open();
  }
}
