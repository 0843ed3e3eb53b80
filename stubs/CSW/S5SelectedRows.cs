// Stand-in for the host framework (CSW), written for this module; see README.
using System;
using System.Collections.Generic;

namespace CSW.CSWSystem;

/// <summary>
/// IDs of the rows the user has marked in a list.
/// </summary>
public class S5SelectedRows : List<Guid>
{
  public Guid Item(int index) => this[index];
}
