// Stand-in for the host framework (CSW), written for this module; see README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CSW.CSWSystem.Interfaces;
using CSW.CSWSystem.Reports.Interfaces;

namespace CSW.CSWSystem;

/// <summary>
/// Lists the objects of the class named as this list class without its "List" ending, from the
/// table of that name in S5Application.Data.
/// </summary>
public class S5ListObject : IS5ListObject, IReportContributor, IS5BaseObject, IObjectInitializable
{
  private List<IS5Object> items = new();

  public int Position { get; set; }

  public bool EOF => Position >= items.Count;

  public S5SelectedRows SelectedRows { get; } = new();

  /// <summary>
  /// Set for the list of a parent's objects: only the rows whose Parent_ID is this are listed.
  /// </summary>
  protected Guid? ParentID { get; set; }

  public void Open()
  {
    string listName = GetType().FullName;
    Type itemType = GetType().Assembly.GetType(listName.Substring(0, listName.Length - "List".Length));
    DataTable table = S5Application.Instance.Data.Tables[itemType.Name];
    items = table == null ? new() : table.Rows.Cast<DataRow>().Where(row => ParentID == null || new Guid((string)row["Parent_ID"]) == ParentID)
      .Select(row => { S5Object item = (S5Object)Activator.CreateInstance(itemType); item.Row = row; return (IS5Object)item; }).ToList();
    Position = 0;
  }

  public void MoveFirst() => Position = 0;

  public void MoveNext() => Position++;

  public IS5Object Item() => EOF ? null : items[Position];

  public IS5Object Item(Guid id) => items.FirstOrDefault(item => item.ID == id);

  public IEnumerator<IS5Object> GetEnumerator() => items.GetEnumerator();

  IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
