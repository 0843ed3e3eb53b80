// Stand-in for the host framework (CSW), written for this module; see README.
using System.Data;
using System.Linq;
using System.Xml.Linq;
using CSW.CSWSystem.Interfaces;

namespace CSW.CSWSystem.Shared;

/// <summary>
/// An XML export definition: which objects it exports and into which file.
/// </summary>
public class XMLExport : S5Object, IXMLExport
{
  private XMLExportDataList objectList;

  public string ExtFileName => Field("ExtFileName");

  public bool ShowProgress => Field("ShowProgress") == "true";

  public IXMLExportDataList ObjectList => objectList ??= new XMLExportDataList(ID);

  /// <summary>
  /// Writes the object's fields into the external file, one element a field.
  /// </summary>
  public void ExecuteExportSingleObject(IS5Object obj)
  {
    DataRow row = ((S5Object)obj).Row;
    new XElement(row.Table.TableName, row.Table.Columns.Cast<DataColumn>().Select(column => new XElement(column.ColumnName, row[column])))
      .Save(ExtFileName);
  }
}
