// Stand-in for the host framework (CSW), written for this module; see README.
namespace CSW.CSWSystem;

public class S5Agenda : S5Object
{
}
