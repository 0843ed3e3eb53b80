/*
 * Declares an empty S5Object subclass; none of the listed interfaces, such as
 * ISqlFormatterQueryable, is implemented in this class body.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using CSW.CSWSystem.Interfaces.Sql;
using CSW.CSWSystem.Utilities;
using SELDETIX.Modules.S5LANEDI.Interfaces;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIStarter : S5Object, IS5LANEDIStarter, IS5Object, IS5BaseObject, IObjectInitializable, IS5ObjectInitializable, IObjectWithNotifyMessage, ISqlFormatterQueryable
{
}
