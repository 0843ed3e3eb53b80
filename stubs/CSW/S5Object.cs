// Stand-in for the host framework (CSW), written for this module; see README.
using System;
using System.Data;
using System.Linq;
using CSW.CSWSystem.Interfaces;
using CSW.CSWSystem.Interfaces.Sql;
using CSW.CSWSystem.Utilities;

namespace CSW.CSWSystem;

/// <summary>
/// An object of the host, held as a row of the table named after its class in S5Application.Data.
/// </summary>
public class S5Object : IS5Object, IS5BaseObject, IObjectInitializable, IS5ObjectInitializable, IObjectWithNotifyMessage, ISqlFormatterQueryable
{
  internal DataRow Row { get; set; }

  public Guid ID => new Guid(Field("ID"));

  public string Kod => Field("Kod");

  public string Nazev => Field("Nazev");

  public void Load(Guid id)
  {
    Row = S5Application.Instance.Data.Tables[GetType().Name].Rows.Cast<DataRow>().First(row => new Guid((string)row["ID"]) == id);
  }

  protected string Field(string name) => Row.Table.Columns.Contains(name) ? Row[name] as string : null;
}
