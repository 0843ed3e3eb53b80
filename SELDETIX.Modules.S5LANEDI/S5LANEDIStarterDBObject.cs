/*
 * Declares an S5DBObject subclass whose constructor requires a module and hands it straight to the
 * base.
 */
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using CSW.CSWSystem.Utilities;
using SELDETIX.Modules.S5LANEDI.Interfaces;

namespace SELDETIX.Modules.S5LANEDI;

public class S5LANEDIStarterDBObject : S5DBObject, IS5LANEDIStarterDBObject, IS5DBObject
{
  public S5LANEDIStarterDBObject(IS5Module module)
    : base(module)
  {
  }
}
