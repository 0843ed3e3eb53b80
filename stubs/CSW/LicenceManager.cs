// Stand-in for the host framework (CSW), written for this module; see README.
namespace CSW.CSWSystem;

/// <summary>
/// The host's licence check. No licence server is here, so no licence is ever granted.
/// </summary>
public class LicenceManager
{
  public bool HasUserLicenceFromLicenceNumber(int licenceNumber) => false;
}
