// Stand-in for the host framework (CSW), written for this module; see README.
namespace CSW.CSWSystemUI.Shared;

public enum ProgressMode
{
  Question
}
