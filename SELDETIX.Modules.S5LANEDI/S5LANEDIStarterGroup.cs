/*
 * Declares an empty S5Group subclass; no member here overrides or extends S5Group.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using SELDETIX.Modules.S5LANEDI.Interfaces;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIStarterGroup : S5Group, IS5LANEDIStarterGroup, IS5Group, IS5BaseObject, IObjectInitializable
{
}
