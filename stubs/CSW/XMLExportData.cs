// Stand-in for the host framework (CSW), written for this module; see README.
namespace CSW.CSWSystem.Shared;

/// <summary>
/// An object that an XML export definition works on.
/// </summary>
public class XMLExportData : S5Object
{
  public string ObjName => Field("ObjName");
}
