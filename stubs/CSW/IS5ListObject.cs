// Stand-in for the host framework (CSW), written for this module; see README.
using System;
using System.Collections.Generic;

namespace CSW.CSWSystem.Interfaces;

/// <summary>
/// A list of the host's objects with a current row, as a recordset is read.
/// </summary>
public interface IS5ListObject : IEnumerable<IS5Object>
{
  int Position { get; set; }
  bool EOF { get; }
  S5SelectedRows SelectedRows { get; }
  void Open();
  void MoveFirst();
  void MoveNext();
  IS5Object Item();
  IS5Object Item(Guid id);
}
