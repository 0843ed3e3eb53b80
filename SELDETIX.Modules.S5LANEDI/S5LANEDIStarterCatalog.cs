/*
 * Declares an empty S5Catalog subclass, adding nothing beyond its base class and interfaces.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using SELDETIX.Modules.S5LANEDI.Interfaces;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIStarterCatalog : S5Catalog, IS5LANEDIStarterCatalog, IS5Catalog, IS5BaseObject, IObjectInitializable
{
}
