/*
 * Declares an empty S5GroupList subclass; enumeration, report contribution and the other listed
 * interfaces need no code in this class body.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using SELDETIX.Modules.S5LANEDI.Interfaces;
using System.Collections;
using System.Collections.Generic;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIAboutGroupList : S5GroupList, IS5LANEDIAboutGroupList, IS5GroupList, IS5ListObject, IEnumerable<IS5Object>, IEnumerable, CSW.CSWSystem.Reports.Interfaces.IReportContributor, IS5BaseObject, IObjectInitializable
{
}
