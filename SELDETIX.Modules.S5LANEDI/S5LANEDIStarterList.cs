/*
 * Declares an empty S5ListObject subclass, so enumerating it as IS5Object items and contributing
 * to reports rely on members outside this class.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using SELDETIX.Modules.S5LANEDI.Interfaces;
using System.Collections;
using System.Collections.Generic;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIStarterList : S5ListObject, IS5LANEDIStarterList, IS5ListObject, IEnumerable<IS5Object>, IEnumerable, CSW.CSWSystem.Reports.Interfaces.IReportContributor, IS5BaseObject, IObjectInitializable
{
}
