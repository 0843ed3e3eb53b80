// Stand-in for the host framework (CSW), written for this module; see README.
using System.Data;
using System.Linq;
using System.Xml.Linq;
using CSW.CSWSystem.Interfaces;

namespace CSW.CSWSystem.Shared;

/// <summary>
/// An XML import definition: which objects it imports and from which file.
/// </summary>
public class XMLImport : S5Object
{
  private XMLImportDataList objectList;

  public string ExtFileName => Field("ExtFileName");

  public IXMLImportDataList ObjectList => objectList ??= new XMLImportDataList(ID);

  /// <summary>
  /// Reads an object from the external file into the table its element names, replacing the
  /// fields of the row with the same ID or adding a new row.
  /// </summary>
  public void ExecuteImport()
  {
    XElement obj = XElement.Load(ExtFileName);
    DataTable table = S5Application.Instance.Data.Tables[obj.Name.LocalName];
    DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["ID"] == (string)obj.Element("ID")) ?? table.Rows.Add();
    foreach (XElement field in obj.Elements().Where(field => table.Columns.Contains(field.Name.LocalName)))
      row[field.Name.LocalName] = field.Value;
  }
}
