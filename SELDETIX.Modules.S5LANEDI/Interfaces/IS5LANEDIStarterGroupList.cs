/*
 * Empty interface over the host's IS5GroupList, adding no members of its own.
 */
using CSW.CSWSystem.Interfaces;

namespace SELDETIX.Modules.S5LANEDI.Interfaces;

public interface IS5LANEDIStarterGroupList : IS5GroupList
{
}
