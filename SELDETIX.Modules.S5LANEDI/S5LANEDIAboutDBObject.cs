/*
 * Declares an S5DBObject subclass whose only own member forwards the module to the base
 * constructor.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using CSW.CSWSystem.Utilities;
using SELDETIX.Modules.S5LANEDI.Interfaces;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIAboutDBObject : S5DBObject, IS5LANEDIAboutDBObject, IS5DBObject
{
  public S5LANEDIAboutDBObject(IS5Module module)
    : base(module)
  {
  }
}
