/*
 * Declares an empty S5Catalog subclass; every member and interface it exposes comes from outside
 * this class.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using SELDETIX.Modules.S5LANEDI.Interfaces;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIAboutCatalog : S5Catalog, IS5LANEDIAboutCatalog, IS5Catalog, IS5BaseObject, IObjectInitializable
{
}
