// Stand-in for the host framework (CSW), written for this module; see README.
namespace CSW.CSWSystem.Shared;

/// <summary>
/// An object that an XML import definition works on.
/// </summary>
public class XMLImportData : S5Object
{
  public string ObjName => Field("ObjName");
}
