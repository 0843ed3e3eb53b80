/*
 * Declares an empty S5Object subclass, so all behavior, including the listed interfaces, comes
 * from members outside this class.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using CSW.CSWSystem.Interfaces.Sql;
using CSW.CSWSystem.Utilities;
using SELDETIX.Modules.S5LANEDI.Interfaces;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIAbout : S5Object, IS5LANEDIAbout, IS5Object, IS5BaseObject, IObjectInitializable, IS5ObjectInitializable, IObjectWithNotifyMessage, ISqlFormatterQueryable
{
}
