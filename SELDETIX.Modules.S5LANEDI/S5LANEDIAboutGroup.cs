/*
 * Declares an empty S5Group subclass; none of its behavior is defined in this class.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using SELDETIX.Modules.S5LANEDI.Interfaces;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIAboutGroup : S5Group, IS5LANEDIAboutGroup, IS5Group, IS5BaseObject, IObjectInitializable
{
}
