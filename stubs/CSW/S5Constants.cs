// Stand-in for the host framework (CSW), written for this module; see README.
namespace CSW.CSWSystem;

public static class S5Constants
{
  public const string ProgramAbbrev = "505";
}
